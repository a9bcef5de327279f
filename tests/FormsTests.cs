/*
 * Drives the start-up dialogs and a few standalone forms through their private controls and click
 * handlers, which the shared test helpers reach by member name, and checks the translated texts.
 * The first test follows the start-up chain: the language form sets the UI culture, its OK leads
 * to the port form, the port form's OK hides it and opens the model form, and the model form's OK
 * opens the main window with the chosen model and controller type. Tests change the thread's UI
 * culture and leave forms open, so Dispose closes them and resets the culture to English before
 * the next test.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using TordaTo.Properties;
using Xunit;
using static TordaTo.Tests.TestSupport;

namespace TordaTo.Tests
{
    public class FormsTests : IDisposable
    {
        public void Dispose()
        {
            // Main windows are closed through MainFormClose before CloseAll takes whatever forms
            // remain. The ToList copy is needed because closing a form changes
            // Application.OpenForms while it is being walked.
            foreach (var form in Application.OpenForms.OfType<MainForm>().ToList()) form.MainFormClose();
            CloseAll();
            Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo("en");
        }

        /// <summary>
        /// Single throws when no form of type T is open, or more than one is, so a step that opened
        /// nothing, or one form too many, fails here.
        /// </summary>
        static Form OpenForm<T>() => Application.OpenForms.OfType<T>().Cast<Form>().Single();

        [Fact]
        public void FromTheLanguageThroughThePortAndTheModelToTheMainWindow()
        {
            var language = new LanguageSelectForm();
            language.Show();
            // Index 1 of the language list is Japanese, as the culture check below shows, and
            // later steps compare against Japanese texts.
            Get<ComboBox>(language, "LanguageSelectComboBox").SelectedIndex = 1;
            Call(language, "LanguageSelectOKButton_Click", null, EventArgs.Empty);
            Assert.Equal("ja", Thread.CurrentThread.CurrentUICulture.Name);

            // Without a controller only "not connected" is offered, and OK asks for the model.
            var port = OpenForm<SerialPortSelectForm>();
            var ports = Get<ComboBox>(port, "SerialPortComboBox");
            Assert.Equal(new[] { Resources.no_connected }, ports.Items.Cast<SerialPortCollection>().Select(p => p.Name));
            Assert.Equal("未接続", Resources.no_connected);
            Call(port, "SerialPortSelectOKButton_Click", null, EventArgs.Empty);
            Assert.True(PumpUntil(() => Application.OpenForms.OfType<ActuatorControllerTypeSelectForm>().Any()));
            Assert.False(port.Visible);

            var model = OpenForm<ActuatorControllerTypeSelectForm>();
            Get<RadioButton>(model, "ActuatorTypeButton_Rotary").Checked = true;
            // Checking an actuator type replaces the combo's DataSource, as the three-claw test
            // shows, so the model is picked only after the rotary button.
            Get<ComboBox>(model, "ActuatorComboBox").SelectedValue = 62;
            Get<RadioButton>(model, "ControllerTypeButton_Pulse").Checked = true;
            Call(model, "ModelSelectOKButton_Click", null, EventArgs.Empty);

            var main = (MainForm)OpenForm<MainForm>();
            Assert.True(main.Visible);
            Assert.Equal(62, main.ActuatorNumber);
            Assert.Equal(ControllerType.Pulse, main.ControllerType);
            // Tab 0 of a pulse controller is the zone tab, and its Japanese title shows that the
            // culture chosen at the start reached the main window.
            Assert.Equal("ゾーン", Get<TabControl>(main, "DataGridViewTabControl").TabPages[0].Text);
        }

        [Fact]
        public void ThreeClawHandsCannotUsePulseAndOtherTypesCannotUseCcLink()
        {
            // A MainForm with no port form is enough to own the model form here.
            var model = new ActuatorControllerTypeSelectForm(new MainForm(null));
            model.Show();
            // The form starts on an actuator type that is not a three-claw hand, so CC-Link starts
            // disabled.
            Assert.False(Get<RadioButton>(model, "ControllerTypeButton_CcLink").Enabled);
            // Pulse is checked first, so choosing the three-claw hand has to move the selection
            // off it: Pulse becomes disabled and Point takes the check.
            Get<RadioButton>(model, "ControllerTypeButton_Pulse").Checked = true;
            Get<RadioButton>(model, "ActuatorTypeButton_ThreeClawHand").Checked = true;
            Assert.False(Get<RadioButton>(model, "ControllerTypeButton_Pulse").Enabled);
            Assert.True(Get<RadioButton>(model, "ControllerTypeButton_Point").Checked);
            Assert.Equal(Actuator.new_ThreeClawHandNumber, Get<ComboBox>(model, "ActuatorComboBox").DataSource);
        }

        [Fact]
        public void EveryTextHasAnEnglishAndAJapaneseValue()
        {
            // Resources exposes each text as a static non-public string property, so reflection
            // gathers them all. The count check fails if the query matches almost nothing.
            var texts = typeof(Resources).GetProperties(BindingFlags.Static | BindingFlags.NonPublic).Where(p => p.PropertyType == typeof(string)).ToList();
            Assert.True(texts.Count > 200);
            foreach (var culture in new[] { "en", "ja" })
            {
                // Each property is read again under each culture, because the resource lookup
                // follows CurrentUICulture.
                Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo(culture);
                Assert.All(texts, p => Assert.False(string.IsNullOrEmpty((string)p.GetValue(null)), p.Name));
            }
            Assert.NotNull(Resources.welritor_logo1);
            // The culture is still Japanese from the loop's last pass.
            Assert.Equal("完了しました。", Resources.completed);
            Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo("en");
            Assert.Equal("Not connected", Resources.no_connected);
        }

        [Fact]
        public void TheDifferentTypeDialogOffersWhatFitsTheType()
        {
            // Both dialogs are built without being shown, and using disposes them even if an
            // assertion fails.
            using (var rotary = new DifferentTypeConnectedDialog(DifferentType.ActuatorRotary))
            using (var controller = new DifferentTypeConnectedDialog(DifferentType.Controller))
            {
                Assert.False(Get<Button>(rotary, "AbortButton").Visible);
                Assert.Equal(Resources.different_type_connected_return_software, Get<Button>(controller, "AbortButton").Text);
                Assert.Equal(Resources.connect_variant_type, controller.Text);
            }
        }
    }
}
