/*
 * Lets a user open a communication link to an instrument through the wn_comm wrapper, then ping
 * it, run typed commands or send a file, and finally close the link. The handle from the open call
 * is stored in comm_handle and passed to every later wrapper call. Whenever a wrapper call does
 * not return RET_OK, the handler asks the same wrapper for its last error message and shows it in
 * a message box. Open and close both end with UpdateControls, so the buttons always match whether
 * a handle is held. During a file transfer, the wrapper reports progress through TransferCallback,
 * which moves the progress bar.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using wn_comm;

namespace WN_Comm_CSharp.NET
{
    public class FormAPI : Form
    {
        /// <summary>
        /// Null means no link is open. UpdateControls derives every button state from it, and it is
        /// cleared when a close returns RET_OK, or when the form is disposed.
        /// </summary>
        private object comm_handle = null;

        /// <summary>
        /// One wrapper instance serves the whole form, and each error-message query is made on it
        /// right after the call that failed.
        /// </summary>
        private wn_comm.Cwn_commApp wn_comm_wrapper = new wn_comm.Cwn_commApp();

        /// <summary>
        /// Creates the form
        /// </summary>
        public FormAPI()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Initialize form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form1_Load(object sender, EventArgs e)
        {
            this.CenterToScreen();
            // Changing the index from -1 to 0 raises SelectedIndexChanged, and the items are
            // ordered COM, LAN, USB. So the settings box starts filled with the COM default,
            // "COM1,115200".
            this.CBCommPort.SelectedIndex = 0;
            // The handle is still null here, so only Open and Exit start enabled.
            this.UpdateControls();
        }

        /// <summary>
        /// On comm selector change resets default communication settings
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CBCommPort_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The item text is compared, so renaming an item in the designer list silently stops
            // its default from being applied. Each change of selection overwrites whatever the
            // user typed in the settings box.
            if (CBCommPort.SelectedItem.ToString() == "LAN")
            {
                // LAN settings take the host:port form.
                TBCommSettings.Text = "192.168.1.10:2101";
            }
            else if (CBCommPort.SelectedItem.ToString() == "COM")
            {
                // COM settings are the port name and baud rate, separated by a comma.
                TBCommSettings.Text = "COM1,115200";
            }
            else if (CBCommPort.SelectedItem.ToString() == "USB")
            {
                TBCommSettings.Text = "COM1";
            }
        }

        /// <summary>
        /// Opens the communications
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnOpenComm_Click(object sender, EventArgs e)
        {
            WN_COMM_RET ret;
            string last_error_msg = "";

            // The selected item text ("COM", "LAN" or "USB") goes in as the link type and the
            // settings text is passed unparsed. The out argument writes straight into comm_handle,
            // which UpdateControls then reads.
            ret = this.wn_comm_wrapper.WN_OpenCommPortW(out comm_handle, this.CBCommPort.SelectedItem.ToString(), this.TBCommSettings.Text);
            if (ret != WN_COMM_RET.RET_OK)
            {
                this.wn_comm_wrapper.WN_GetLastErrorMessageW(out last_error_msg, 1000);
                MessageBox.Show("Open Error" + System.Environment.NewLine + last_error_msg);
            }
            // Runs on failure too, so the buttons reflect whatever comm_handle holds after the
            // call.
            this.UpdateControls();
        }

        /// <summary>
        /// Closes the communications
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnCloseComm_Click(object sender, EventArgs e)
        {
            WN_COMM_RET ret;
            string last_error_msg = "";

            if (this.comm_handle == null)
                return;

            ret = this.wn_comm_wrapper.WN_CloseCommPortW(this.comm_handle);
            if (ret != WN_COMM_RET.RET_OK)
            {
                this.wn_comm_wrapper.WN_GetLastErrorMessageW(out last_error_msg, 1000);
                MessageBox.Show("Close Error" + System.Environment.NewLine + last_error_msg);
            }
            else
            {
                // The handle is cleared only on success. After a failed close, Close stays enabled
                // so the user can retry.
                this.comm_handle = null;
            }
            this.UpdateControls();
        }

        /// <summary>
        /// Ping instrument
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnPing_Click(object sender, EventArgs e)
        {
            WN_COMM_RET ret;
            WN_ANSWER_TYPE ack;
            string answer;
            string lastErrorMsg = "";

            // Sends a fixed status request and shows the reply text whatever the answer type; ack
            // is not inspected. The numeric arguments are 1000 and 1000 here, against 1000 and
            // 10000 for typed commands.
            ret = this.wn_comm_wrapper.WN_ExeCommandW(this.comm_handle, "#status -o ping", out answer, 1000, 1000, out ack);
            if (ret != WN_COMM_RET.RET_OK)
            {
                this.wn_comm_wrapper.WN_GetLastErrorMessageW(out lastErrorMsg, 1000);
                MessageBox.Show("Ping Error" + System.Environment.NewLine + lastErrorMsg);
            }
            else
            {
                MessageBox.Show(answer);
            }
        }

        /// <summary>
        /// Execute a command
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnSendCmd_Click(object sender, EventArgs e)
        {
            WN_COMM_RET ret;
            WN_ANSWER_TYPE ack;
            string answer;
            string lastErrorMsg = "";

            // The command text is sent exactly as typed.
            ret = this.wn_comm_wrapper.WN_ExeCommandW(this.comm_handle, this.TBCommand.Text, out answer, 1000, 10000, out ack);
            if (ret != WN_COMM_RET.RET_OK)
            {
                // Clears the previous reply so it is not mistaken for the answer to this failed
                // command.
                this.TBCommandAnswer.Clear();
                this.wn_comm_wrapper.WN_GetLastErrorMessageW(out lastErrorMsg, 1000);
                MessageBox.Show("Send Command Error" + System.Environment.NewLine + lastErrorMsg);
            }
            else
            {
                // An answer type other than ANS_OK or ANS_ERROR leaves the answer box holding the
                // previous reply.
                if (ack == WN_ANSWER_TYPE.ANS_OK)
                {
                    // Replies use bare "\n", which a multiline TextBox does not break on. For
                    // example, "a\nb" becomes "a\r\nb" and shows as two lines.
                    answer = answer.Replace("\n", System.Environment.NewLine);
                    this.TBCommandAnswer.Text = "OK: " + System.Environment.NewLine + answer;
                }
                else if (ack == WN_ANSWER_TYPE.ANS_ERROR)
                {
                    answer = answer.Replace("\n", System.Environment.NewLine);
                    this.TBCommandAnswer.Text = "Error: " + System.Environment.NewLine + answer;
                }
            }
        }

        /// <summary>
        /// Opens browse file dialog for source file
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnBrowseSrcFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog fileDialog = new OpenFileDialog();

            fileDialog.InitialDirectory = "C:\\";
            fileDialog.Filter = "All files (*.*)|*.*";
            fileDialog.FilterIndex = 1;
            // Restores the process's current directory after the dialog closes, so browsing does
            // not change relative-path resolution.
            fileDialog.RestoreDirectory = true;

            // On Cancel the source path keeps its previous text.
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                this.TBSrcFile.Text = fileDialog.FileName;
            }
        }

        /// <summary>
        /// Sends a file
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnSendFile_Click(object sender, EventArgs e)
        {
            WN_COMM_RET ret;
            string lastErrorMsg = "";

            // Resets the bar from any earlier transfer before it is shown, so it starts empty.
            this.PBFileTransfer.Value = 0;
            this.PBFileTransfer.Visible = true;

            // The bar is visible only while this call runs, and TransferCallback updates it until
            // the call returns.
            ret = this.wn_comm_wrapper.WN_SendFileW(this.comm_handle, this.TBSrcFile.Text, this.TBDestPath.Text, true, new WN_FileTransferProgressProc(this.TransferCallback));

            this.PBFileTransfer.Visible = false;
            if (ret != WN_COMM_RET.RET_OK)
            {
                // Clears the command answer box as the command handler does, so no earlier reply
                // remains beside the send error.
                this.TBCommandAnswer.Clear();
                this.wn_comm_wrapper.WN_GetLastErrorMessageW(out lastErrorMsg, 1000);
                MessageBox.Show("Send Error" + System.Environment.NewLine + lastErrorMsg);
            }
        }

        /// <summary>
        /// Auxiliary function to update controls
        /// </summary>
        private void UpdateControls()
        {
            // Open and Close are always in opposite states. Ping, Execute Command and Send File
            // follow Close, so they are enabled only while a handle is held.
            this.BtnOpenComm.Enabled = (this.comm_handle == null);
            this.BtnCloseComm.Enabled = (this.comm_handle != null);

            this.BtnPing.Enabled = (this.comm_handle != null);
            this.BtnSendCmd.Enabled = (this.comm_handle != null);
            this.BtnSendFile.Enabled = (this.comm_handle != null);

            // Hides the bar left from a finished transfer whenever the link state changes.
            this.PBFileTransfer.Visible = false;
        }

        /// <summary>
        /// Close exe
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnExit_Click(object sender, EventArgs e)
        {
            WN_COMM_RET ret;
            string last_error_msg = "";

            // Closes an open link before the form goes away, and reports a close failure first.
            if (this.comm_handle != null)
            {
                ret = this.wn_comm_wrapper.WN_CloseCommPortW(this.comm_handle);
                if (ret != WN_COMM_RET.RET_OK)
                {
                    this.wn_comm_wrapper.WN_GetLastErrorMessageW(out last_error_msg, 1000);
                    MessageBox.Show("Close Error" + System.Environment.NewLine + last_error_msg);
                }
                else
                {
                    this.comm_handle = null;
                }
            }
            // Closing the form leads to Dispose. If the close above succeeded, the handle is
            // already null and Dispose skips a second close; if it failed, Dispose tries once
            // more.
            this.Close();
        }

        /// <summary>
        /// Callback called on file transfer progress change for updating progress bar
        /// </summary>
        /// <param name="file_size"></param>
        /// <param name="file_pos"></param>
        /// <returns></returns>
        private WN_COMM_RET TransferCallback(uint file_size, uint file_pos)
        {
            // Maximum is set before Value because a Value above Maximum throws
            // ArgumentOutOfRangeException. For example, size 4096 and position 1024 give a bar one
            // quarter full.
            this.PBFileTransfer.Maximum = (int)file_size;
            this.PBFileTransfer.Value = (int)file_pos;
            // Returns RET_OK on every progress report.
            return WN_COMM_RET.RET_OK;
        }

        /// <summary>
        /// Disposes the elements
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // A link left open when the form closes other than by Exit is closed here.
            if (disposing && (this.comm_handle != null))
            {
                // The result is ignored here, and the handle is cleared whether or not the close
                // succeeded.
                this.wn_comm_wrapper.WN_CloseCommPortW(this.comm_handle);
                this.comm_handle = null;
            }
            // Releases the designer-managed components, if any were created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Controls created in InitializeComponent; the event handlers above read and update them
        /// directly.
        /// </summary>
        private System.Windows.Forms.Button BtnOpenComm;
        private System.Windows.Forms.Button BtnPing;
        private System.Windows.Forms.Button BtnCloseComm;
        private System.Windows.Forms.GroupBox groupBoxCommunicationSettings;
        private System.Windows.Forms.ComboBox CBCommPort;
        private System.Windows.Forms.TextBox TBCommSettings;
        private System.Windows.Forms.GroupBox groupBoxExecuteCommand;
        private System.Windows.Forms.TextBox TBCommand;
        private System.Windows.Forms.TextBox TBCommandAnswer;
        private System.Windows.Forms.Button BtnSendCmd;
        private System.Windows.Forms.GroupBox groupBoxSendFile;
        private System.Windows.Forms.ProgressBar PBFileTransfer;
        private System.Windows.Forms.Button BtnSendFile;
        private System.Windows.Forms.TextBox TBDestPath;
        private System.Windows.Forms.Button BtnBrowseSrcFile;
        private System.Windows.Forms.TextBox TBSrcFile;
        private System.Windows.Forms.Label labelCOMSettings;
        private System.Windows.Forms.Label labelCOMPort;
        private System.Windows.Forms.Label labelCommandAnswer;
        private System.Windows.Forms.Label labelCommand;
        private System.Windows.Forms.Label labelSourceFile;
        private System.Windows.Forms.Label labelRemoteDestinationPath;
        private System.Windows.Forms.Button BtnExit;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Initializes the items of the form
        /// </summary>
        private void InitializeComponent()
        {
            this.BtnOpenComm = new System.Windows.Forms.Button();
            this.BtnPing = new System.Windows.Forms.Button();
            this.BtnCloseComm = new System.Windows.Forms.Button();
            this.groupBoxCommunicationSettings = new System.Windows.Forms.GroupBox();
            this.labelCOMSettings = new System.Windows.Forms.Label();
            this.labelCOMPort = new System.Windows.Forms.Label();
            this.CBCommPort = new System.Windows.Forms.ComboBox();
            this.TBCommSettings = new System.Windows.Forms.TextBox();
            this.groupBoxExecuteCommand = new System.Windows.Forms.GroupBox();
            this.labelCommandAnswer = new System.Windows.Forms.Label();
            this.labelCommand = new System.Windows.Forms.Label();
            this.TBCommandAnswer = new System.Windows.Forms.TextBox();
            this.BtnSendCmd = new System.Windows.Forms.Button();
            this.TBCommand = new System.Windows.Forms.TextBox();
            this.groupBoxSendFile = new System.Windows.Forms.GroupBox();
            this.labelSourceFile = new System.Windows.Forms.Label();
            this.labelRemoteDestinationPath = new System.Windows.Forms.Label();
            this.PBFileTransfer = new System.Windows.Forms.ProgressBar();
            this.BtnSendFile = new System.Windows.Forms.Button();
            this.TBDestPath = new System.Windows.Forms.TextBox();
            this.BtnBrowseSrcFile = new System.Windows.Forms.Button();
            this.TBSrcFile = new System.Windows.Forms.TextBox();
            this.BtnExit = new System.Windows.Forms.Button();
            this.groupBoxCommunicationSettings.SuspendLayout();
            this.groupBoxExecuteCommand.SuspendLayout();
            this.groupBoxSendFile.SuspendLayout();
            this.SuspendLayout();
            // 
            // BtnOpenComm
            // 
            this.BtnOpenComm.Location = new System.Drawing.Point(293, 30);
            this.BtnOpenComm.Name = "BtnOpenComm";
            this.BtnOpenComm.Size = new System.Drawing.Size(145, 40);
            this.BtnOpenComm.TabIndex = 0;
            this.BtnOpenComm.Text = "Open Communication";
            this.BtnOpenComm.UseVisualStyleBackColor = true;
            this.BtnOpenComm.Click += new System.EventHandler(this.BtnOpenComm_Click);
            // 
            // BtnPing
            // 
            this.BtnPing.Location = new System.Drawing.Point(444, 30);
            this.BtnPing.Name = "BtnPing";
            this.BtnPing.Size = new System.Drawing.Size(145, 40);
            this.BtnPing.TabIndex = 1;
            this.BtnPing.Text = "Ping Instument";
            this.BtnPing.UseVisualStyleBackColor = true;
            this.BtnPing.Click += new System.EventHandler(this.BtnPing_Click);
            // 
            // BtnCloseComm
            // 
            this.BtnCloseComm.Location = new System.Drawing.Point(595, 30);
            this.BtnCloseComm.Name = "BtnCloseComm";
            this.BtnCloseComm.Size = new System.Drawing.Size(145, 40);
            this.BtnCloseComm.TabIndex = 2;
            this.BtnCloseComm.Text = "Close Communication";
            this.BtnCloseComm.UseVisualStyleBackColor = true;
            this.BtnCloseComm.Click += new System.EventHandler(this.BtnCloseComm_Click);
            // 
            // groupBoxCommunicationSettings
            // 
            this.groupBoxCommunicationSettings.Controls.Add(this.labelCOMSettings);
            this.groupBoxCommunicationSettings.Controls.Add(this.labelCOMPort);
            this.groupBoxCommunicationSettings.Controls.Add(this.CBCommPort);
            this.groupBoxCommunicationSettings.Controls.Add(this.TBCommSettings);
            this.groupBoxCommunicationSettings.Controls.Add(this.BtnOpenComm);
            this.groupBoxCommunicationSettings.Controls.Add(this.BtnCloseComm);
            this.groupBoxCommunicationSettings.Controls.Add(this.BtnPing);
            this.groupBoxCommunicationSettings.Location = new System.Drawing.Point(12, 12);
            this.groupBoxCommunicationSettings.Name = "groupBoxCommunicationSettings";
            this.groupBoxCommunicationSettings.Size = new System.Drawing.Size(760, 100);
            this.groupBoxCommunicationSettings.TabIndex = 3;
            this.groupBoxCommunicationSettings.TabStop = false;
            this.groupBoxCommunicationSettings.Text = "Communication Settings";
            // 
            // labelCOMSettings
            // 
            this.labelCOMSettings.AutoSize = true;
            this.labelCOMSettings.Location = new System.Drawing.Point(147, 24);
            this.labelCOMSettings.Name = "labelCOMSettings";
            this.labelCOMSettings.Size = new System.Drawing.Size(72, 13);
            this.labelCOMSettings.TabIndex = 15;
            this.labelCOMSettings.Text = "COM Settings";
            // 
            // labelCOMPort
            // 
            this.labelCOMPort.AutoSize = true;
            this.labelCOMPort.Location = new System.Drawing.Point(24, 25);
            this.labelCOMPort.Name = "labelCOMPort";
            this.labelCOMPort.Size = new System.Drawing.Size(53, 13);
            this.labelCOMPort.TabIndex = 14;
            this.labelCOMPort.Text = "COM Port";
            // 
            // CBCommPort
            // 
            this.CBCommPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBCommPort.FormattingEnabled = true;
            this.CBCommPort.Items.AddRange(new object[] {
            "COM",
            "LAN",
            "USB"});
            this.CBCommPort.Location = new System.Drawing.Point(25, 40);
            this.CBCommPort.Name = "CBCommPort";
            this.CBCommPort.Size = new System.Drawing.Size(110, 21);
            this.CBCommPort.TabIndex = 2;
            this.CBCommPort.SelectedIndexChanged += new System.EventHandler(this.CBCommPort_SelectedIndexChanged);
            // 
            // TBCommSettings
            // 
            this.TBCommSettings.Location = new System.Drawing.Point(150, 40);
            this.TBCommSettings.Name = "TBCommSettings";
            this.TBCommSettings.Size = new System.Drawing.Size(110, 20);
            this.TBCommSettings.TabIndex = 3;
            // 
            // groupBoxExecuteCommand
            // 
            this.groupBoxExecuteCommand.Controls.Add(this.labelCommandAnswer);
            this.groupBoxExecuteCommand.Controls.Add(this.labelCommand);
            this.groupBoxExecuteCommand.Controls.Add(this.TBCommandAnswer);
            this.groupBoxExecuteCommand.Controls.Add(this.BtnSendCmd);
            this.groupBoxExecuteCommand.Controls.Add(this.TBCommand);
            this.groupBoxExecuteCommand.Location = new System.Drawing.Point(12, 118);
            this.groupBoxExecuteCommand.Name = "groupBoxExecuteCommand";
            this.groupBoxExecuteCommand.Size = new System.Drawing.Size(760, 266);
            this.groupBoxExecuteCommand.TabIndex = 4;
            this.groupBoxExecuteCommand.TabStop = false;
            this.groupBoxExecuteCommand.Text = "Execute Command";
            // 
            // labelCommandAnswer
            // 
            this.labelCommandAnswer.AutoSize = true;
            this.labelCommandAnswer.Location = new System.Drawing.Point(23, 70);
            this.labelCommandAnswer.Name = "labelCommandAnswer";
            this.labelCommandAnswer.Size = new System.Drawing.Size(92, 13);
            this.labelCommandAnswer.TabIndex = 13;
            this.labelCommandAnswer.Text = "Command Answer";
            // 
            // labelCommand
            // 
            this.labelCommand.AutoSize = true;
            this.labelCommand.Location = new System.Drawing.Point(23, 24);
            this.labelCommand.Name = "labelCommand";
            this.labelCommand.Size = new System.Drawing.Size(54, 13);
            this.labelCommand.TabIndex = 7;
            this.labelCommand.Text = "Command";
            // 
            // TBCommandAnswer
            // 
            this.TBCommandAnswer.Location = new System.Drawing.Point(26, 86);
            this.TBCommandAnswer.Multiline = true;
            this.TBCommandAnswer.Name = "TBCommandAnswer";
            this.TBCommandAnswer.ReadOnly = true;
            this.TBCommandAnswer.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TBCommandAnswer.Size = new System.Drawing.Size(564, 160);
            this.TBCommandAnswer.TabIndex = 6;
            // 
            // BtnSendCmd
            // 
            this.BtnSendCmd.Location = new System.Drawing.Point(595, 30);
            this.BtnSendCmd.Name = "BtnSendCmd";
            this.BtnSendCmd.Size = new System.Drawing.Size(145, 40);
            this.BtnSendCmd.TabIndex = 5;
            this.BtnSendCmd.Text = "Execute Command";
            this.BtnSendCmd.UseVisualStyleBackColor = true;
            this.BtnSendCmd.Click += new System.EventHandler(this.BtnSendCmd_Click);
            // 
            // TBCommand
            // 
            this.TBCommand.Location = new System.Drawing.Point(25, 40);
            this.TBCommand.Name = "TBCommand";
            this.TBCommand.Size = new System.Drawing.Size(564, 20);
            this.TBCommand.TabIndex = 0;
            this.TBCommand.Text = "#fs -o dir -d \\images";
            // 
            // groupBoxSendFile
            // 
            this.groupBoxSendFile.Controls.Add(this.labelSourceFile);
            this.groupBoxSendFile.Controls.Add(this.labelRemoteDestinationPath);
            this.groupBoxSendFile.Controls.Add(this.PBFileTransfer);
            this.groupBoxSendFile.Controls.Add(this.BtnSendFile);
            this.groupBoxSendFile.Controls.Add(this.TBDestPath);
            this.groupBoxSendFile.Controls.Add(this.BtnBrowseSrcFile);
            this.groupBoxSendFile.Controls.Add(this.TBSrcFile);
            this.groupBoxSendFile.Location = new System.Drawing.Point(12, 390);
            this.groupBoxSendFile.Name = "groupBoxSendFile";
            this.groupBoxSendFile.Size = new System.Drawing.Size(760, 100);
            this.groupBoxSendFile.TabIndex = 5;
            this.groupBoxSendFile.TabStop = false;
            this.groupBoxSendFile.Text = "Send File";
            // 
            // labelSourceFile
            // 
            this.labelSourceFile.AutoSize = true;
            this.labelSourceFile.Location = new System.Drawing.Point(23, 24);
            this.labelSourceFile.Name = "labelSourceFile";
            this.labelSourceFile.Size = new System.Drawing.Size(60, 13);
            this.labelSourceFile.TabIndex = 12;
            this.labelSourceFile.Text = "Source File";
            // 
            // labelRemoteDestinationPath
            // 
            this.labelRemoteDestinationPath.AutoSize = true;
            this.labelRemoteDestinationPath.Location = new System.Drawing.Point(441, 24);
            this.labelRemoteDestinationPath.Name = "labelRemoteDestinationPath";
            this.labelRemoteDestinationPath.Size = new System.Drawing.Size(125, 13);
            this.labelRemoteDestinationPath.TabIndex = 8;
            this.labelRemoteDestinationPath.Text = "Remote Destination Path";
            // 
            // PBFileTransfer
            // 
            this.PBFileTransfer.Location = new System.Drawing.Point(26, 66);
            this.PBFileTransfer.Name = "PBFileTransfer";
            this.PBFileTransfer.Size = new System.Drawing.Size(349, 15);
            this.PBFileTransfer.TabIndex = 8;
            // 
            // BtnSendFile
            // 
            this.BtnSendFile.Location = new System.Drawing.Point(595, 30);
            this.BtnSendFile.Name = "BtnSendFile";
            this.BtnSendFile.Size = new System.Drawing.Size(145, 40);
            this.BtnSendFile.TabIndex = 7;
            this.BtnSendFile.Text = "Send File";
            this.BtnSendFile.UseVisualStyleBackColor = true;
            this.BtnSendFile.Click += new System.EventHandler(this.BtnSendFile_Click);
            // 
            // TBDestPath
            // 
            this.TBDestPath.Location = new System.Drawing.Point(444, 40);
            this.TBDestPath.Name = "TBDestPath";
            this.TBDestPath.Size = new System.Drawing.Size(145, 20);
            this.TBDestPath.TabIndex = 9;
            this.TBDestPath.Text = "\\images";
            // 
            // BtnBrowseSrcFile
            // 
            this.BtnBrowseSrcFile.Location = new System.Drawing.Point(381, 40);
            this.BtnBrowseSrcFile.Name = "BtnBrowseSrcFile";
            this.BtnBrowseSrcFile.Size = new System.Drawing.Size(36, 20);
            this.BtnBrowseSrcFile.TabIndex = 11;
            this.BtnBrowseSrcFile.Text = "...";
            this.BtnBrowseSrcFile.UseVisualStyleBackColor = true;
            this.BtnBrowseSrcFile.Click += new System.EventHandler(this.BtnBrowseSrcFile_Click);
            // 
            // TBSrcFile
            // 
            this.TBSrcFile.Location = new System.Drawing.Point(25, 40);
            this.TBSrcFile.Name = "TBSrcFile";
            this.TBSrcFile.Size = new System.Drawing.Size(350, 20);
            this.TBSrcFile.TabIndex = 3;
            // 
            // BtnExit
            // 
            this.BtnExit.Location = new System.Drawing.Point(627, 510);
            this.BtnExit.Name = "BtnExit";
            this.BtnExit.Size = new System.Drawing.Size(145, 40);
            this.BtnExit.TabIndex = 6;
            this.BtnExit.Text = "Exit";
            this.BtnExit.UseVisualStyleBackColor = true;
            this.BtnExit.Click += new System.EventHandler(this.BtnExit_Click);
            // 
            // FormAPI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.BtnExit);
            this.Controls.Add(this.groupBoxSendFile);
            this.Controls.Add(this.groupBoxExecuteCommand);
            this.Controls.Add(this.groupBoxCommunicationSettings);
            this.Name = "FormAPI";
            this.Text = "WriteNow! API Example v. 1.00";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.groupBoxCommunicationSettings.ResumeLayout(false);
            this.groupBoxCommunicationSettings.PerformLayout();
            this.groupBoxExecuteCommand.ResumeLayout(false);
            this.groupBoxExecuteCommand.PerformLayout();
            this.groupBoxSendFile.ResumeLayout(false);
            this.groupBoxSendFile.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
