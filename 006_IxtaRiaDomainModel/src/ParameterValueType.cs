namespace IxtaRia.DomainModel
{
    /// <summary>
    /// What a parameter's criterion measures.
    /// </summary>
    public enum ParameterValueType
    {
        Time,
        Distance,
        Hours
    }
}
