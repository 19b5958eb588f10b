/*
 * Drives FormAPI from xUnit by finding its controls by name, setting their text or selection and
 * pressing buttons, then checking button states, text boxes and the text of any message box a
 * press shows. Each test builds and shows its own form. Click catches boxes with a timer that
 * ticks inside the box's modal loop. Expected answers follow from the wn_comm stub: its open
 * checks the settings format, and its directory command lists the files sent earlier with their
 * byte counts.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using WN_Comm_CSharp.NET;
using Xunit;

namespace WN_Comm_CSharp.NET.Tests
{
    public class FormAPITests
    {
        /// <summary>
        /// Showing the form matters because ProgressBar.Visible reads false whenever its parent is
        /// hidden, so the bar check would otherwise pass for any form.
        /// </summary>
        private static FormAPI Start()
        {
            FormAPI form = new FormAPI();
            form.Show();
            return form;
        }

        /// <summary>
        /// Searches nested containers too. Single throws when no control, or more than one, has the
        /// name, so a renamed control fails the test at once.
        /// </summary>
        private static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Presses a button and returns the text of the message box it shows, or null if none
        /// </summary>
        private static string Click(Form form, string button)
        {
            // PerformClick runs the handler synchronously. If the handler shows a modal box, the
            // box's message loop lets this WinForms timer tick every 50 ms, reading the private
            // msgbox_text and closing the box so the click can return. With no box, nothing sets
            // the text and null comes back.
            string box_text = null;
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                    if (box != null)
                    {
                        box_text = (string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box);
                        box.Close();
                    }
                };
                timer.Start();
                Find<Button>(form, button).PerformClick();
            }
            return box_text;
        }

        /// <summary>
        /// Names come back in this fixed order, so tests compare them against ordered arrays.
        /// </summary>
        private static string[] EnabledButtons(Form form)
        {
            return new[] { "BtnOpenComm", "BtnPing", "BtnCloseComm", "BtnSendCmd", "BtnSendFile", "BtnExit" }
                .Where(name => Find<Button>(form, name).Enabled).ToArray();
        }

        private static string[] SendFiles(Form form, params string[] names)
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            string[] boxes = new string[names.Length];
            for (int i = 0; i < names.Length; i++)
            {
                string path = Path.Combine(folder, names[i]);
                // File i holds 5000 × (i + 1) zero bytes. With the stub's 4096-byte chunks, 5000
                // bytes report progress at 4096 and 5000, and 10000 bytes at 4096, 8192 and 10000.
                File.WriteAllBytes(path, new byte[5000 * (i + 1)]);
                Find<TextBox>(form, "TBSrcFile").Text = path;
                boxes[i] = Click(form, "BtnSendFile");
            }
            // Deleted only after every send, so each file exists while it is read.
            Directory.Delete(folder, true);
            return boxes;
        }

        [Fact]
        public void StartChoosesComDefaultsWithOnlyOpenAndExitEnabled()
        {
            using (FormAPI form = Start())
            {
                Assert.Equal("COM", Find<ComboBox>(form, "CBCommPort").Text);
                Assert.Equal("COM1,115200", Find<TextBox>(form, "TBCommSettings").Text);
                Assert.Equal(new[] { "BtnOpenComm", "BtnExit" }, EnabledButtons(form));
            }
        }

        [Fact]
        public void PortKindSetsItsDefaultSettings()
        {
            using (FormAPI form = Start())
            {
                Find<ComboBox>(form, "CBCommPort").SelectedIndex = 1;
                Assert.Equal("192.168.1.10:2101", Find<TextBox>(form, "TBCommSettings").Text);
                Find<ComboBox>(form, "CBCommPort").SelectedIndex = 2;
                Assert.Equal("COM1", Find<TextBox>(form, "TBCommSettings").Text);
            }
        }

        [Fact]
        public void OpenEnablesTheLinkButtons()
        {
            using (FormAPI form = Start())
            {
                Assert.Null(Click(form, "BtnOpenComm"));
                Assert.Equal(new[] { "BtnPing", "BtnCloseComm", "BtnSendCmd", "BtnSendFile", "BtnExit" }, EnabledButtons(form));
            }
        }

        [Fact]
        public void PingShowsTheAnswerNamingTheLink()
        {
            using (FormAPI form = Start())
            {
                Click(form, "BtnOpenComm");
                Assert.Contains("COM1,115200", Click(form, "BtnPing"));
            }
        }

        [Fact]
        public void ExecuteShowsOkWithTheFilesOrErrorWithTheAnswer()
        {
            using (FormAPI form = Start())
            {
                Click(form, "BtnOpenComm");
                SendFiles(form, "a.bin", "b.bin");
                // Runs the command box's starting text. The listing below appears only if that
                // text is the directory command for the folder the sends went to.
                Assert.Null(Click(form, "BtnSendCmd"));
                Assert.Equal("OK: " + Environment.NewLine + "a.bin 5000" + Environment.NewLine + "b.bin 10000",
                    Find<TextBox>(form, "TBCommandAnswer").Text);

                // The stub answers an unknown command with an error ack but a successful return,
                // so no box appears and the answer lands in the text box marked as an error.
                Find<TextBox>(form, "TBCommand").Text = "#nothing";
                Assert.Null(Click(form, "BtnSendCmd"));
                string answer = Find<TextBox>(form, "TBCommandAnswer").Text;
                Assert.StartsWith("Error: " + Environment.NewLine, answer);
                Assert.Contains("#nothing", answer);
            }
        }

        [Fact]
        public void SendFileSendsWithNoErrorAndHidesTheBar()
        {
            using (FormAPI form = Start())
            {
                Click(form, "BtnOpenComm");
                Assert.Equal(new string[] { null, null }, SendFiles(form, "one.txt", "two.txt"));
                Assert.False(Find<ProgressBar>(form, "PBFileTransfer").Visible);
            }
        }

        [Fact]
        public void CloseLeavesOnlyOpenAndExitEnabled()
        {
            using (FormAPI form = Start())
            {
                Click(form, "BtnOpenComm");
                Assert.Null(Click(form, "BtnCloseComm"));
                Assert.Equal(new[] { "BtnOpenComm", "BtnExit" }, EnabledButtons(form));
            }
        }

        [Fact]
        public void ExitWithALinkOpenClosesTheForm()
        {
            // No using here, since Exit is expected to close and dispose the form.
            FormAPI form = Start();
            Click(form, "BtnOpenComm");
            Assert.Null(Click(form, "BtnExit"));
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void FailedCallsShowTheirErrorBoxes()
        {
            using (FormAPI form = Start())
            {
                // An empty setting fails the stub's COMn,baud check. The length assertion makes
                // sure a message follows the heading line.
                Find<TextBox>(form, "TBCommSettings").Text = "";
                string box = Click(form, "BtnOpenComm");
                Assert.StartsWith("Open Error" + Environment.NewLine, box);
                Assert.True(box.Length > ("Open Error" + Environment.NewLine).Length);
                Assert.Equal(new[] { "BtnOpenComm", "BtnExit" }, EnabledButtons(form));

                Find<TextBox>(form, "TBCommSettings").Text = "COM1,115200";
                Click(form, "BtnOpenComm");
                // Fills the answer box first, so the empty check below shows that a failed command
                // leaves no earlier answer behind.
                Find<TextBox>(form, "TBCommand").Text = "#nothing";
                Click(form, "BtnSendCmd");
                Find<TextBox>(form, "TBCommand").Text = "";
                Assert.StartsWith("Send Command Error" + Environment.NewLine, Click(form, "BtnSendCmd"));
                Assert.Equal("", Find<TextBox>(form, "TBCommandAnswer").Text);

                // An empty path makes File.OpenRead throw ArgumentException, which the stub turns
                // into a failed call.
                Find<TextBox>(form, "TBSrcFile").Text = "";
                Assert.StartsWith("Send Error" + Environment.NewLine, Click(form, "BtnSendFile"));
            }
        }
    }
}
