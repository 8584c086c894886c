namespace id.go.torlator.sibaja.Helper.Interfaces
{
    /// <summary>One combo item: Value is the key, Description the text shown.</summary>
    class ComboBoxHelper
    {
        public ComboBoxHelper(string value, string description)
        {
            Value = value;
            Description = description;
        }

        public string Value { get; }
        public string Description { get; }
    }
}
