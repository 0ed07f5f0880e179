namespace MDCv2
{
    /// <summary>
    /// One entry of a lookup list: the stored register value and the text shown for it.
    /// </summary>
    public class ListItem
    {
        public ListItem(int value, string desc)
        {
            Value = value;
            Desc = desc;
        }

        public int Value { get; }
        public string Desc { get; }
    }
}
