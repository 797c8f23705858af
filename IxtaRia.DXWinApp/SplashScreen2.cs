/*
 * DevExpress splash screen showing a bold title above a loading line.
 */
namespace IxtaRia.DXWinApp
{
    public partial class SplashScreen2 : DevExpress.XtraSplashScreen.SplashScreen
    {
        public SplashScreen2()
        {
            InitializeComponent();
        }
    }
}
