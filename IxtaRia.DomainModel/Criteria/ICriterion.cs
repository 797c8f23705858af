namespace IxtaRia.DomainModel
{
    /// <summary>
    /// Marks a time, distance or engine-hour criterion of a technical condition.
    /// </summary>
    public interface ICriterion
    {
    }
}
