namespace IxtaRia.Infrastructure.Utils
{
    /// <summary>
    /// One key and value pair for a lookup's data source: the value is shown, the key is the
    /// lookup's value.
    /// </summary>
    public class Dictionary<TKey, TValue>
    {
        public Dictionary(TKey id, TValue templateName)
        {
            Id = id;
            TemplateName = templateName;
        }

        public TKey Id { get; private set; }

        public TValue TemplateName { get; private set; }
    }
}
