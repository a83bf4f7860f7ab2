namespace SPHelpCollectionBuilder
{
    /// <summary>
    /// A locale in the lcid combo: shown by its text, stored by its value.
    /// </summary>
    public class LcidComboItem
    {
        private string _text = string.Empty;
        private string _value = string.Empty;

        public LcidComboItem(string text, string value)
        {
            _text = text;
            _value = value;
        }

        public string Value
        {
            get { return _value; }
            set { _value = value; }
        }

        public override string ToString()
        {
            return _text;
        }
    }
}
