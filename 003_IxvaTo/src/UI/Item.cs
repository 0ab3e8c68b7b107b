namespace IxvaTo.UI
{
    /// <summary>
    /// A list entry: the text shown (Name, also NameEn) and the number kept with it (Value).
    /// </summary>
    public class Item
    {
        public Item(string name, int value)
        {
            Name = name;
            NameEn = name;
            Value = value;
        }

        public string Name { get; set; }
        public string NameEn { get; set; }
        public int Value { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
