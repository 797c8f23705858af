namespace IxtaRia.DXWinApp.Controls
{
    /// <summary>
    /// A control that takes its presentation models from the container and loads its data once
    /// the container is built.
    /// </summary>
    public interface IInitialization
    {
        void Initialize();
    }
}
