namespace IxvaTo {
    /// <summary>
    /// Empty placeholder class with only a constructor.
    /// </summary>
    class GlobalHelper {
        public GlobalHelper() {
            // to avoid /doc: warning when compiling
        }
    }
}
