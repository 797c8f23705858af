namespace IxtaRia.Businesslogic.CriteriaBuilders
{
    /// <summary>
    /// Makes a new criterion of type T for a condition that has none.
    /// </summary>
    public interface ICriteriaBuilder<T>
    {
        T Build();
    }
}
