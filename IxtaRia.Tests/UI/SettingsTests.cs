/*
 * Tests of the settings form. Each opening of the form is a modal ShowDialog, with the test's
 * edits made through the presentation models from inside the form's Load. OK or Cancel is then
 * pressed to end the dialog. The first test saves edits across two openings and reads them back
 * through SettingsManager. The second checks that a parameter type without a name keeps the form
 * open.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTab;
using IxtaRia.DomainModel;
using IxtaRia.DXWinApp;
using IxtaRia.DXWinApp.Dialogs;
using IxtaRia.DXWinApp.PresentationModels;
using IxtaRia.DXWinApp.Utils.Extension;
using Xunit;

namespace IxtaRia.Tests.UI
{
    public class SettingsTests : IDisposable
    {
        private readonly ProgramContainer _program = new ProgramContainer();

        public void Dispose()
        {
            _program.Dispose();
        }

        /// <summary>
        /// Shows the settings form as the program does; onLoad runs after the form's own Load.
        /// </summary>
        private static void ShowSettingsForm(Action<MainSettingForm> onLoad)
        {
            // What MainForm_Load does at the program's start.
            SettingsManager.Load();
            // Each opening uses a new form, which is disposed when the dialog ends.
            using (var form = new MainSettingForm())
            {
                // The handler is attached before ShowDialog, so it runs when the form loads.
                form.Load += (s, e) => onLoad(form);
                form.ShowDialog();
            }
        }

        private static void PressOk(MainSettingForm form)
        {
            // BeginInvoke posts the click to the dialog's message loop, so it runs after the Load
            // handlers return.
            form.BeginInvoke((Action)form.btnOK.PerformClick);
        }

        [Fact]
        public void SettingsEditedThroughTheModelsAreSavedByOkAndReadBack()
        {
            var parameters = _program.Resolve<CarParameterPresentationModel>();
            ShowSettingsForm(form =>
            {
                // Add selects the new parameter, which is then named.
                parameters.Add();
                parameters.SelectedItem.Name = "Масло";
                SettingsManager.DefaultTimeNotificaion = new TimeNotification { Warning = 21, Error = 5 };
                _program.Resolve<GeneralSettingPresentationModel>().CheckPointFile = "points.txt";
                PressOk(form);
            });
            ShowSettingsForm(form =>
            {
                // The second opening edits the single parameter stored by the first and renames
                // it.
                parameters.SelectedItem = parameters.CarConstantParameterList.Single();
                parameters.SelectedItem.Name = "Масло моторное";
                parameters.Rename();
                PressOk(form);
            });

            Assert.Equal(new[] { "Масло моторное" }, SettingsManager.Settings.CarParameterList.Select(p => p.Name));
            parameters.Initialize();
            Assert.Equal(new[] { "Масло моторное" }, parameters.CarConstantParameterList.Select(p => p.Name));
            // The settings are saved and then restored from the file, so the checks below read
            // back what was written.
            SettingsManager.Settings.Save();
            SettingsManager.RestoreSettings();
            Assert.Equal(21, SettingsManager.Settings.DefaultTimeNotificaion.Warning);
            Assert.Equal(5, SettingsManager.Settings.DefaultTimeNotificaion.Error);
            Assert.Equal("points.txt", SettingsManager.Settings.CheckPointFilePath);

            // A second save without a reload writes nothing again, the delete neither.
            parameters.SelectedItem = parameters.CarConstantParameterList.Single();
            parameters.Delete(true);
            parameters.Save(true);
            parameters.Save(true);
            parameters.Initialize();
            Assert.Empty(parameters.Items);
        }

        [Fact]
        public void ParameterTypeWithoutANameIsRefusedOnItsPage()
        {
            var parameters = _program.Resolve<CarParameterPresentationModel>();
            string page = null;
            var messageClosed = false;
            // The Windows Forms timer ticks on the UI thread while the modal dialog runs.
            var closer = new Timer { Interval = 200 };
            closer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.OfType<MainSettingForm>().Single();
                // Any modal form other than the settings form is taken to be the refusal message.
                var message = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f != form);
                if (message != null)
                {
                    // The message is closed on one tick, and the form's page is read on a later
                    // one.
                    message.Close();
                    messageClosed = true;
                }
                else if (messageClosed)
                {
                    // The refusal keeps the form open on the parameter types' page.
                    closer.Stop();
                    page = form.GetControls<XtraTabControl>(true).Single().SelectedTabPage.Text;
                    form.btnCANCEL.PerformClick();
                }
            };
            ShowSettingsForm(form =>
            {
                // The new parameter is given no name, which the OK press must refuse.
                parameters.Add();
                closer.Start();
                PressOk(form);
            });

            Assert.Equal("Типы параметров", page);
            parameters.Initialize();
            // Nothing was saved, so the reloaded list is empty.
            Assert.Empty(parameters.Items);
        }
    }
}
