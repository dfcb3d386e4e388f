/*
 * Exercises the mixer window's output controls by setting checkboxes, combos and text boxes the
 * way a user would, then reading private capture objects, timers and labels through Ui.Get to see
 * what started or stopped. Most tests open their own form with Ui.Start inside a using block, so
 * disposing it ends every sink the test left running. The closing test instead calls Close itself
 * and then inspects the fields. The collection behavior set in Ui.cs runs these tests one at a
 * time, so forms, temp files and loopback ports from different tests never overlap.
 */
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Xunit;

namespace MGVideoMixerApp.Tests
{
	// Output to DV tape and SDI, WMV streaming, DV and MJPEG recording, and what closing stops.
	public class OutputTests
	{
		[Fact]
		public void OutputGoesToDvTapeOrToAnSdiLineWithKeying()
		{
			using (Form1 form = Ui.Start())
			{
				CheckBox checkOutput = Ui.Get<CheckBox>(form, "checkOutput");
				ComboBox comboOutput = Ui.Get<ComboBox>(form, "comboOutput");
				Label labelOutput = Ui.Get<Label>(form, "labelOutput");
				object dv = Ui.Get<object>(form, "m_objDVCapture");
				object dl = Ui.Get<object>(form, "m_objDLCapture");
				// Keying chosen before output is switched on starts nothing.
				Ui.Get<ComboBox>(form, "comboBoxKeyType").SelectedIndex = 2;
				// Neither the running flag nor the label may be set yet, because keying alone must
				// not start the DV output.
				Assert.False(Ui.Get<bool>(dv, "m_bRunning") || labelOutput.Visible);
				checkOutput.Checked = true;
				Assert.True(Ui.Get<bool>(dv, "m_bRunning"));
				Assert.True(labelOutput.Visible);
				// The label takes the name of the selected comboOutput entry, which at index 0 is
				// the DV device.
				Assert.Equal("Out: Stand-in DV Device", labelOutput.Text);

				// Index 2 selects the second SDI line, so the DV sink must stop before the object
				// in m_objDLCapture starts.
				comboOutput.SelectedIndex = 2;
				Assert.False(Ui.Get<bool>(dv, "m_bRunning"));
				Ui.Get<ComboBox>(form, "comboBoxKeyType").SelectedIndex = 1;
				Ui.Get<ComboBox>(form, "comboBoxKeyInput").SelectedIndex = 1;
				Assert.True(Ui.Get<bool>(dl, "m_bRunning"));
				// The chosen entry is "[Output 2]", yet m_nLine holds 1.
				Assert.Equal(1, Ui.Get<int>(dl, "m_nLine"));
				Assert.Equal(0, Ui.Get<int>(dl, "m_nAlphaBlendModeOn"));
				Assert.Equal(MGDECKLINKLib.eMGDeckLinkVidInput.MG_DL_VID_INPUT_HDMI, Ui.Get<MGDECKLINKLib.eMGDeckLinkVidInput>(dl, "m_eVideoInput"));
				Assert.Equal("Out: Stand-in SDI Device [Output 2]", labelOutput.Text);
				Assert.True(Ui.Get<Timer>(form, "timerDLOutput").Enabled);
				// Calling the tick handler directly fills the buffer label without waiting for the
				// timer interval.
				Ui.Call(form, "timerDLOutput_Tick", form, System.EventArgs.Empty);
				Assert.Equal("V: 4/4/1\r\nA: 8/8/1\r\n", Ui.Get<Label>(form, "labelOutBuffers").Text);
				comboOutput.SelectedIndex = 0;
				Assert.True(Ui.Get<bool>(dv, "m_bRunning"));
				// Going back to index 0 restarts DV and stops both the SDI sink and its buffer
				// timer.
				Assert.False(Ui.Get<bool>(dl, "m_bRunning") || Ui.Get<Timer>(form, "timerDLOutput").Enabled);

				checkOutput.Checked = false;
				// Turning output off clears m_pSource on both capture objects, not just on the
				// active one.
				Assert.Null(Ui.Get<object>(dv, "m_pSource"));
				Assert.Null(Ui.Get<object>(dl, "m_pSource"));
				Assert.False(labelOutput.Visible || Ui.Get<Timer>(form, "timerDLOutput").Enabled);
				Ui.Call(form, "timerDLOutput_Tick", form, System.EventArgs.Empty);
				// With output off, the same tick writes dashes in place of the figures.
				Assert.Equal("V: --/--/--\r\nA: --/--/--", Ui.Get<Label>(form, "labelOutBuffers").Text);
			}
		}

		[Fact]
		public void WmvStreamsOverHttpPushesAndRecordsWithBitrateOrProfile()
		{
			using (Form1 form = Ui.Start())
			{
				// Binding port 0 makes the system pick a free port; the listener is stopped at
				// once so the form can take that port for HTTP.
				TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
				probe.Start();
				int port = ((IPEndPoint)probe.LocalEndpoint).Port;
				probe.Stop();
				string file = Ui.TempPath(".wmv");
				string profile = Ui.TempFile(".prx");
				Ui.Get<NumericUpDown>(form, "numericPort").Value = port;
				Ui.Get<TextBox>(form, "textServerURL").Text = "http://localhost/publish";
				Ui.Get<TextBox>(form, "textBoxWMVFile").Text = file;

				Ui.Get<CheckBox>(form, "checkBoxHTTP").Checked = true;
				Ui.Get<CheckBox>(form, "checkBoxMMS").Checked = true;
				Ui.Get<CheckBox>(form, "checkBoxWMVFile").Checked = true;
				// Connect throws if nothing accepts on the port, so completing the connection
				// proves HTTP streaming is live.
				using (TcpClient client = new TcpClient())
					client.Connect(IPAddress.Loopback, port);
				Assert.True(File.Exists(file));
				Assert.True(Ui.Get<Label>(form, "labelOutputWMV").Visible);
				object asf = Ui.Get<object>(form, "m_objASFCapture");
				// With no profile chosen, the bitrate is 500 * 1024 = 512000.
				Assert.Equal(500 * 1024, Ui.Get<MLCAPTUREASFLib.ASF_PROPS>(asf, "m_asfProps").nBitrate);

				// The text box gets only the file name while the dialog's FileName gets the full
				// path, and the ASF props are expected to hold the full path.
				Ui.Get<TextBox>(form, "textBoxProfile").Text = Path.GetFileName(profile);
				Ui.Get<OpenFileDialog>(form, "openFileProfile").FileName = profile;
				Ui.Get<CheckBox>(form, "checkBoxProfile").Checked = true;
				// Once a profile is in use, the bitrate box is disabled.
				Assert.False(Ui.Get<NumericUpDown>(form, "numericBitrate").Enabled);
				Ui.Get<CheckBox>(form, "checkBoxMMS").Checked = false;
				Assert.Equal(profile, Ui.Get<MLCAPTUREASFLib.ASF_PROPS>(asf, "m_asfProps").bsASFProfile);
				// Unchecking MMS turns push streaming off (0) while the profile stays in place.
				Assert.Equal(0, Ui.Get<MLCAPTUREASFLib.PUBLISH_PROPS>(asf, "m_pubProps").bPushStreaming);

				// A file dialog cancelled while HTTP is on leaves HTTP streaming.
				Ui.Get<CheckBox>(form, "checkBoxWMVFile").Checked = false;
				// An empty path makes checking the file box ask for a file, and the timer from
				// AnswerFileDialog(null) cancels that dialog.
				Ui.Get<TextBox>(form, "textBoxWMVFile").Text = "";
				Ui.AnswerFileDialog(null);
				Ui.Get<CheckBox>(form, "checkBoxWMVFile").Checked = true;
				Assert.True(Ui.Get<CheckBox>(form, "checkBoxHTTP").Checked);
				// A second connection to the same port shows the HTTP listener survived the
				// cancelled dialog.
				using (TcpClient client = new TcpClient())
					client.Connect(IPAddress.Loopback, port);
			}
		}

		[Fact]
		public void DvFileRecordingCreatesTheChosenFile()
		{
			using (Form1 form = Ui.Start())
			{
				// TempPath only builds a unique name, so the file existing afterwards proves the
				// form created it.
				string file = Ui.TempPath(".avi");
				Ui.Get<TextBox>(form, "textBoxDV").Text = file;
				Ui.Get<CheckBox>(form, "checkBoxDV").Checked = true;
				Assert.True(File.Exists(file));
				Assert.True(Ui.Get<Label>(form, "labelOutputDV").Visible);

				Ui.Get<CheckBox>(form, "checkBoxDV").Checked = false;
				Assert.False(Ui.Get<Label>(form, "labelOutputDV").Visible);
				// A null m_file means unchecking closed the recording file.
				Assert.Null(Ui.Get<object>(Ui.Get<object>(form, "m_objDVFileCapture"), "m_file"));
			}
		}

		[Fact]
		public void MjpegRecordingSwitchesTheEncoderToArgb32OnlyForThatFormat()
		{
			using (Form1 form = Ui.Start())
			{
				CheckBox checkBoxAVIMJPEG = Ui.Get<CheckBox>(form, "checkBoxAVIMJPEG");
				string file = Ui.TempPath(".avi");
				Ui.Get<TextBox>(form, "textBoxMJPEG").Text = file;
				checkBoxAVIMJPEG.Checked = true;
				object avi = Ui.Get<object>(form, "m_objAVIFileCapture");
				Assert.True(File.Exists(file));
				Assert.True(Ui.Get<Label>(form, "labelOutputMJPEG").Visible);
				// With the starting FCC choice, the encoder is not in ARGB32 mode.
				Assert.False(Ui.Get<bool>(Ui.Get<object>(avi, "m_pEncoder"), "m_bARGB32"));
				checkBoxAVIMJPEG.Checked = false;

				// Choose gives the combo focus first, so the form treats index 5 as a user choice.
				Ui.Choose(form, "comboFCC", 5);
				checkBoxAVIMJPEG.Checked = true;
				Assert.True(Ui.Get<bool>(Ui.Get<object>(avi, "m_pEncoder"), "m_bARGB32"));
			}
		}

		[Fact]
		public void ClosingStopsAndClosesEveryRunningSink()
		{
			// No using block here, because Close is the step under test.
			Form1 form = Ui.Start();
			Ui.Get<CheckBox>(form, "checkOutput").Checked = true;
			Ui.Get<TextBox>(form, "textBoxDV").Text = Ui.TempPath(".avi");
			Ui.Get<CheckBox>(form, "checkBoxDV").Checked = true;
			Ui.Get<TextBox>(form, "textBoxMJPEG").Text = Ui.TempPath(".avi");
			Ui.Get<CheckBox>(form, "checkBoxAVIMJPEG").Checked = true;
			Ui.Get<TextBox>(form, "textBoxWMVFile").Text = Ui.TempPath(".wmv");
			Ui.Get<CheckBox>(form, "checkBoxWMVFile").Checked = true;

			form.Close();
			Assert.False(Ui.Get<bool>(Ui.Get<object>(form, "m_objDVCapture"), "m_bRunning"));
			Assert.Null(Ui.Get<object>(Ui.Get<object>(form, "m_objDVFileCapture"), "m_file"));
			Assert.Null(Ui.Get<object>(Ui.Get<object>(form, "m_objAVIFileCapture"), "m_file"));
			Assert.Null(Ui.Get<object>(Ui.Get<object>(form, "m_objASFCapture"), "m_file"));
			// Closing also stops the position timer.
			Assert.False(Ui.Get<Timer>(form, "timerPos").Enabled);
		}
	}
}
