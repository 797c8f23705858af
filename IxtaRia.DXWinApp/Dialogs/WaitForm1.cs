/*
 * DevExpress wait form showing a bold caption above a loading line.
 */
namespace IxtaRia.DXWinApp.Dialogs
{
    public partial class WaitForm1 : DevExpress.XtraWaitForm.WaitForm
    {
        public WaitForm1()
        {
            InitializeComponent();
        }
    }
}
