/*
 * Lets the user pick English or Japanese and then moves on to serial port selection. Each change
 * of the combo selection maps the name to a CultureInfo held in LanguageCulture. A change the user
 * commits also rewrites this form's prompt and button text in that language. Pressing OK, or
 * Enter, disables the button and shows the "Setting…" panel. It then sets the current thread's UI
 * culture to the stored culture, opens SerialPortSelectForm and hides this form.
 */
using System;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using System.Globalization;

namespace TordaTo
{
    public class LanguageSelectForm : Form
    {
        private Label LanguageSelectLabel;
        private ComboBox LanguageSelectComboBox;
        private Button LanguageSelectOKButton;
        private Panel SettingPanel;
        /// <summary>
        /// English is the default, which matches combo item 0, so pressing OK without changing the
        /// selection still gives English.
        /// </summary>
        private CultureInfo LanguageCulture = new CultureInfo("en");
        private System.Windows.Forms.Label label2;
        private IContainer components = null;

        public LanguageSelectForm()
        {
            InitializeComponent();
        }

        private void LanguageSelectForm_Load(object sender, EventArgs e)
        {
            // Setting index 0 here fires SelectedIndexChanged, so LanguageCulture is set before
            // the user acts. SelectionChangeCommitted does not fire for this programmatic change,
            // so the labels keep their designer text.
            LanguageSelectComboBox.SelectedIndex = 0;
        }

        private void LanguageSelectComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            string selectedLanguage = LanguageSelectComboBox.Text;
            // DropDownList style limits Text to the listed items, so an empty value means nothing
            // is selected.
            if (selectedLanguage != null && selectedLanguage != "")
            {
                ChangeLanguage(selectedLanguage);
            }
            else { Console.WriteLine("コンボボックスに空白またはnullが入力されました。"); }
        }

        private void ChangeLanguage(string LanguageName)
        {
            // A name that matches neither branch leaves LanguageCulture unchanged.
            if (LanguageName == "English")
            {
                LanguageCulture = CultureInfo.GetCultureInfo("en");
            }
            else if (LanguageName == "日本語")
            {
                LanguageCulture = CultureInfo.GetCultureInfo("ja");
            }
        }

        private void LanguageSelectOKButton_Click(object sender, EventArgs e)
        {
            LanguageSelectOKButton.Enabled = false;
            SettingPanel.Visible = true;
            // Only the current thread's UI culture changes, and it is set before the next form is
            // constructed.
            Thread.CurrentThread.CurrentUICulture = LanguageCulture;
            var serial_port_select_form = new SerialPortSelectForm();
            serial_port_select_form.Show();
            this.Hide();
        }

        /// <summary>
        /// This event fires only for selections the user makes, not for the index set in Load.
        /// </summary>
        private void LanguageSelectComboBox_SelectionChangeCommitted(object sender, EventArgs e)
        {
            string selectedLanguage = LanguageSelectComboBox.Text;
            if (selectedLanguage != null && selectedLanguage != "")
            {
                if (selectedLanguage == "English")
                {
                    LanguageSelectLabel.Text = "Select a language.";
                    LanguageSelectOKButton.Text = "OK";
                }
                else if (selectedLanguage == "日本語")
                {
                    LanguageSelectLabel.Text = "言語を選択してください";
                    LanguageSelectOKButton.Text = "決定";
                }
            }
            else { Console.WriteLine("コンボボックスに空白またはnullが入力されました。"); }
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Modifiers are masked off, so Enter and Shift+Enter act as OK while Ctrl or Alt
            // combinations go to base handling. Once the first click disables the button,
            // PerformClick does nothing, so a second Enter cannot open another form.
            if ((keyData & Keys.KeyCode) == Keys.Enter && (keyData & (Keys.Control | Keys.Alt)) == 0)
            {
                LanguageSelectOKButton.Focus();
                LanguageSelectOKButton.PerformClick();
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LanguageSelectForm));
            LanguageSelectLabel = new Label();
            LanguageSelectComboBox = new ComboBox();
            LanguageSelectOKButton = new Button();
            SettingPanel = new Panel();
            label2 = new System.Windows.Forms.Label();
            SettingPanel.SuspendLayout();
            SuspendLayout();
            LanguageSelectLabel.ImeMode = ImeMode.NoControl;
            LanguageSelectLabel.Location = new System.Drawing.Point(53, 53);
            LanguageSelectLabel.Name = "LanguageSelectLabel";
            LanguageSelectLabel.Size = new System.Drawing.Size(198, 18);
            LanguageSelectLabel.TabIndex = 3;
            LanguageSelectLabel.Text = "Select a language.";
            LanguageSelectLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            LanguageSelectComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            LanguageSelectComboBox.FormattingEnabled = true;
            LanguageSelectComboBox.Items.AddRange(new object[] { "English", "日本語" });
            LanguageSelectComboBox.Location = new System.Drawing.Point(92, 85);
            LanguageSelectComboBox.Name = "LanguageSelectComboBox";
            LanguageSelectComboBox.Size = new System.Drawing.Size(121, 23);
            LanguageSelectComboBox.TabIndex = 4;
            LanguageSelectComboBox.SelectedIndexChanged += LanguageSelectComboBox_SelectedIndexChanged;
            LanguageSelectComboBox.SelectionChangeCommitted += LanguageSelectComboBox_SelectionChangeCommitted;
            LanguageSelectOKButton.ImeMode = ImeMode.NoControl;
            LanguageSelectOKButton.Location = new System.Drawing.Point(115, 173);
            LanguageSelectOKButton.Name = "LanguageSelectOKButton";
            LanguageSelectOKButton.Size = new System.Drawing.Size(75, 36);
            LanguageSelectOKButton.TabIndex = 5;
            LanguageSelectOKButton.Tag = "button";
            LanguageSelectOKButton.Text = "OK";
            LanguageSelectOKButton.UseVisualStyleBackColor = true;
            LanguageSelectOKButton.Click += LanguageSelectOKButton_Click;
            SettingPanel.Controls.Add(label2);
            SettingPanel.Location = new System.Drawing.Point(12, 12);
            SettingPanel.Name = "SettingPanel";
            SettingPanel.Size = new System.Drawing.Size(280, 258);
            SettingPanel.TabIndex = 6;
            SettingPanel.Visible = false;
            label2.AutoSize = true;
            label2.ImeMode = ImeMode.NoControl;
            label2.Location = new System.Drawing.Point(108, 119);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(57, 15);
            label2.TabIndex = 1;
            label2.Text = "Setting…";
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(304, 281);
            Controls.Add(SettingPanel);
            Controls.Add(LanguageSelectOKButton);
            Controls.Add(LanguageSelectComboBox);
            Controls.Add(LanguageSelectLabel);
            Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Location = new System.Drawing.Point(115, 173);
            MaximizeBox = false;
            Name = "LanguageSelectForm";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "ELEWAVE Support Software";
            Load += LanguageSelectForm_Load;
            SettingPanel.ResumeLayout(false);
            SettingPanel.PerformLayout();
            ResumeLayout(false);
        }
    }
}
