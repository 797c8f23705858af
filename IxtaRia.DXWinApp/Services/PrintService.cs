/*
 * Wraps one DevExpress printing system and one component link, so that a printable component can
 * be turned into a document and shown in a preview dialog. LoadComponent has to run before the
 * preview has any content, and both PrintPreviewForm and ShowPrintPreview(component) call it
 * first. The printing system and the link are created together and disposed together.
 */
using System;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Preview;

namespace IxtaRia.DXWinApp.Services
{
    public class PrintService : IDisposable
    {
        private readonly PrintingSystem _printingSystem;
        private readonly PrintableComponentLink _printLink;

        public XtraPageSettings PageSettings
        {
            get { return _printingSystem.PageSettings; }
        }

        public PrintService()
        {
            _printingSystem = new PrintingSystem();
            _printLink = new PrintableComponentLink(_printingSystem);
        }

        public void LoadComponent(IPrintable component)
        {
            _printLink.Component = component;
            _printLink.CreateDocument();
        }

        public void ShowPrintPreview()
        {
            // ShowDialog is modal, so this call blocks until the preview window is closed.
            _printingSystem.PreviewFormEx.ShowDialog();
        }

        public PrintPreviewFormEx PrintPreviewForm(IPrintable component)
        {
            LoadComponent(component);
            return _printingSystem.PreviewFormEx;
        }

        public void ShowPrintPreview(IPrintable component)
        {
            LoadComponent(component);
            ShowPrintPreview();
        }

        public void Dispose()
        {
            _printingSystem.Dispose();
            _printLink.Dispose();
        }
    }
}
