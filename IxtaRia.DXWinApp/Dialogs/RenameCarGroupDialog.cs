using IxtaRia.DXWinApp.PresentationModels;

namespace IxtaRia.DXWinApp.Dialogs
{
    /// <summary>
    /// Переименование группы ТС: то же, что переименование ТС, со своим заголовком
    /// </summary>
    public class RenameCarGroupDialog : RenameCarDialog
    {
        public RenameCarGroupDialog(CarPresentationModel carPresentationModel)
            : base(carPresentationModel)
        {
            Text = "Переименовать группу";
        }
    }
}
