/*
 * Lets the user pick a serial port and starts the session. SettingSerialPortComboBox builds the
 * list from two WMI queries and keeps only names that SerialPort.GetPortNames reports and that can
 * actually be opened. It sorts them by port number and appends a no-connection entry. The OK
 * handler creates a new MainForm, opens its MainSerialPort with the chosen name, starts its timer
 * and awaits ControllerConnect. It then shows MainForm on success or
 * ActuatorControllerTypeSelectForm otherwise, and hides this form. FormRedisplay brings the form
 * back in its initial state, and closing the form exits the application.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO.Ports;
using System.Management;
using HelperTool;
using TordaTo.Properties;

namespace TordaTo
{
    public partial class SerialPortSelectForm : Form
    {
        /// <summary>
        /// Replaced by a new instance on each OK click; the selected port is configured on that
        /// instance.
        /// </summary>
        private MainForm MainForm;

        public SerialPortSelectForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the port list when the form first loads.
        /// </summary>
        private void SerialPortSelectForm_Load(object sender, EventArgs e)
        {
            SettingSerialPortComboBox();
        }

        /// <summary>
        /// Rebuilds the list so that ports freed or attached since the last showing appear. It also
        /// undoes the disabled button and the visible connecting panel left behind by the OK click.
        /// </summary>
        public void FormRedisplay()
        {
            SettingSerialPortComboBox();
            // ボタンを有効にする
            SerialPortSelectOKButton.Enabled = true;
            // 通信中ラベルをオフにする
            ConnectingPanel.Visible = false;

            Show();
        }

        /// <summary>
        /// This form stays alive, hidden, while later forms run, so closing it ends the whole
        /// application rather than only this window.
        /// </summary>
        private void SerialPortSelectForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // アプリケーション終了
            Application.Exit();
        }

        /// <summary>
        /// The first pass takes Win32_SerialPort devices whose DeviceID matches a name from
        /// GetPortNames and captions them as the name, a colon and the WMI caption. The second pass
        /// takes Plug and Play devices whose caption contains "(COMn)" and adds only names the
        /// first pass did not. Each candidate is opened and closed once, so ports held by another
        /// program are left out.
        /// </summary>
        private void SettingSerialPortComboBox()
        {
            // ポートの候補表示用リスト
            List<SerialPortCollection> serialCaption = new List<SerialPortCollection>();
            SerialPortCollection caption;
            // 接続されているポートを取得
            String[] ports = SerialPort.GetPortNames();
            // 現在使われているポートへの接続情報を保管するインスタンス
            ManagementClass usingComPorts = new ManagementClass("Win32_SerialPort");
            ManagementObjectCollection instances = usingComPorts.GetInstances();
            // ポートの情報を表示用リストに格納
            foreach (ManagementObject st in instances)
            {
                // ポートIDを取得
                String strSerial = (String)st.GetPropertyValue("DeviceID");
                String strName = (String)st.GetPropertyValue("Caption");

                // Exact, case-sensitive match; a DeviceID that GetPortNames does not report is
                // skipped.
                int a = Array.IndexOf(ports, strSerial);
                if (a >= 0)
                {
                    // ポートがオープンできるかチェック
                    if (PortOpenCheck(ports[a]))
                    {
                        caption = new SerialPortCollection(ports[a], ports[a] + ":" + strName);
                        serialCaption.Add(caption);
                    }
                }
            }
            // Both WMI objects are disposed before the variables are reused for the second query.
            instances.Dispose();
            usingComPorts.Dispose();
            // その他の情報を取得するインスタンス
            usingComPorts = new ManagementClass("Win32_PnPEntity");
            instances = usingComPorts.GetInstances();
            // その他の情報を格納
            foreach (ManagementObject c in instances)
            {
                String deviceCaption = (String)c.GetPropertyValue("Caption");
                if (deviceCaption != null)
                {
                    // For a caption such as "USB Serial Device (COM5)", b points at "(COM" and d
                    // at the following ")", so the substring between them is "COM5".
                    int b = deviceCaption.IndexOf("(COM");
                    if (b >= 0)
                    {
                        int d = deviceCaption.IndexOf(")", b);
                        if (d >= 0)
                        {
                            String str = deviceCaption.Substring(b + 1, d - b - 1);
                            int a = Array.IndexOf(ports, str);
                            if (a >= 0)
                            {
                                // Counts entries that already hold this name, so a port found by
                                // both queries is listed only once.
                                int check = 0;
                                // 接続ポートと一致するポートがすでに無ければセット
                                foreach (SerialPortCollection p in serialCaption)
                                {
                                    if (p.Name == str) check++;
                                }
                                if (check == 0)
                                {
                                    // ポートがオープンできるかチェック
                                    if (PortOpenCheck(ports[a]))
                                    {
                                        caption = new SerialPortCollection(ports[a], ports[a] + ":" + deviceCaption);
                                        serialCaption.Add(caption);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            instances.Dispose();
            usingComPorts.Dispose();
            // ポート番号で昇順ソート
            serialCaption.Sort((SerialPortCollection a, SerialPortCollection b) => a.PortNumber - b.PortNumber);
            // 候補の最後に「使用せず」を追加
            caption = new SerialPortCollection(Resources.no_connected, Resources.no_connected);
            serialCaption.Add(caption);
            // リスト表示要素に格納
            SerialPortComboBox.DataSource = serialCaption;
            SerialPortComboBox.ValueMember = "Name";
            SerialPortComboBox.DisplayMember = "Caption";
            SerialPortComboBox.DropDownWidth = ComboBoxTool.GetComboBoxMaxWidth(SerialPortComboBox);
            // The list holds at least the no-connection entry, so the first item gets selected.
            if (SerialPortComboBox.Items.Count > 0)
            {
                // 1つ目を選択状態にする
                SerialPortComboBox.SelectedIndex = 0;
            }
        }

        // ポートがオープンできるかチェック
        // ポートにすでに接続中ならできない
        private bool PortOpenCheck(string PortName)
        {
            // "COM"から始まるポート以外は除外
            if (!PortName.StartsWith("COM") && !PortName.StartsWith("com")) return false;
            // Only UnauthorizedAccessException (port in use) and IOException (port missing) are
            // turned into false. Any other exception from Open reaches the caller.
            try
            {
                // インスタンス作成
                using (SerialPort serialPort = new SerialPort(PortName))
                {
                    // オープン
                    serialPort.Open();
                    // クローズ
                    serialPort.Close();
                }
                return true;
            }
            // 使用中ならアクセス権限例外が発生
            catch (UnauthorizedAccessException e)
            {
                Debug.WriteLine(e.GetType() + ":" + e.Message);
                return false;
            }
            // 存在しないポートならIO例外が発生
            catch (System.IO.IOException e)
            {
                Debug.WriteLine(e.GetType() + ":" + e.Message);
                return false;
            }
        }

        // OKボタン
        private async void SerialPortSelectOKButton_Click(object sender, EventArgs e)
        {
            // The new MainForm receives this form in its constructor and is created before the
            // try, so a failed open still leaves it stored in the field.
            this.MainForm = new MainForm(this);
            try
            {
                // ボタン無効化
                SerialPortSelectOKButton.Enabled = false;

                // ポート情報を取得
                var portName = SerialPortComboBox.SelectedValue.ToString();
                // 「未使用」ならコントローラーとの通信開始処理を行わない
                if (portName == Resources.no_connected)
                {
                    // 選択中のポート名を記憶
                    MainForm.SerialPortName = portName;
                    // SerialPortWatchTimerをセットしたら次のフォームを表示
                    MainForm.SetTimer();
                    // ボディーサイズ選択フォームを表示
                    ActuatorControllerTypeSelectForm selectForm = new ActuatorControllerTypeSelectForm(MainForm);
                    // Shown as owned by MainForm, which itself is not shown in this branch.
                    selectForm.Show(MainForm);
                }
                // ポートが選択されているならコントローラーと通信開始
                else
                {
                    // 選択中のポート名を記憶
                    MainForm.SerialPortName = portName;
                    // もしシリアルポートが開かれていたら閉じる
                    if (MainForm.MainSerialPort.IsOpen)
                    {
                        // Port settings are changed only while the port is closed, so an already
                        // open port is closed first.
                        MainForm.MainSerialPort.Close();
                    }
                    // ポート名を設定
                    MainForm.MainSerialPort.PortName = MainForm.SerialPortName;
                    // 改行設定
                    MainForm.MainSerialPort.NewLine = "\r\n";
                    // 文字コード設定
                    MainForm.MainSerialPort.Encoding = Encoding.GetEncoding("Shift_JIS");
                    // シリアルポートオープン
                    MainForm.MainSerialPort.Open();
                    // SerialPortWatchTimerをセットしたら次のフォームを表示
                    MainForm.SetTimer();
                    // 通信中ラベルをオンにする　一応表示させておく
                    ConnectingPanel.Visible = true;
                    // コントローラーとの接続を試みる
                    if(await MainForm.ControllerConnect())
                    {
                        // 接続完了したなら次のフォームを表示
                        MainForm.Show();
                    }else
                    {
                        // モーターボディ、コントローラーと通信できないならサイズ選択フォームを表示
                        ActuatorControllerTypeSelectForm SelectForm = new ActuatorControllerTypeSelectForm(MainForm);
                        SelectForm.Show(MainForm);
                    }
                }
                // Reached only when no exception occurred. On the failures caught below, the form
                // stays visible and the button is enabled again for another try.
                Hide(); // このフォームを非表示に

            }
            catch (UnauthorizedAccessException)
            {
                // Raised, for example, by Open when another program holds the port. The button is
                // re-enabled because the handler disabled it at the start.
                MessageBox.Show(Resources.cannot_communicate);
                SerialPortSelectOKButton.Enabled = true;
            }
            catch (System.IO.IOException)
            {
                MessageBox.Show(Resources.cannot_communicate);
                SerialPortSelectOKButton.Enabled = true;
            }
        }

        // エンターキーでボタンクリックをする処理
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Enter without Ctrl or Alt acts as the OK button, with or without Shift. Returning
            // true stops further handling of the key.
            if ((keyData & Keys.KeyCode) == System.Windows.Forms.Keys.Return &&
           (keyData & (Keys.Control | Keys.Alt)) == 0)
            {
                SerialPortSelectOKButton.Focus();
                SerialPortSelectOKButton.PerformClick();
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }
    }

    /// <summary>
    /// One entry of the port list. PortNumber is built from all digits in the name, so "COM12"
    /// gives 12, and it stays 0 when the name has no digits.
    /// </summary>
    public class SerialPortCollection
    {
        public SerialPortCollection(string name,string caption)
        {
            Name = name;
            Caption = caption;
            int IntBuf;
            if(int.TryParse(Regex.Replace(name, "[^0-9]", ""),out IntBuf))
            {
                PortNumber = IntBuf;
            }
        }
        /// <summary>
        /// シリアルポートの名称
        /// </summary>
        public String Name { get; set; }
        /// <summary>
        /// リストに表示されるポートの説明
        /// </summary>
        public String Caption { get; set; }
        public int PortNumber { get; set; }
    }
}
