namespace IxtaRia.DomainModel
{
    /// <summary>
    /// A parameter's value type: SimpleParameterModel names it and uses none of its values.
    /// </summary>
    public enum ParameterValueType
    {
    }
}
