namespace IxvaTo.mod_start
{
    /// <summary>
    /// Numbers of the configuration entries that make up the keys of the reservation licence
    /// file (CRezInne). They are fixed here.
    /// </summary>
    public static class CKonfiguracja
    {
        public static int var_01_id = 1;
        public static int var_02_id = 2;
        public static int var_04_id = 4;
    }
}
