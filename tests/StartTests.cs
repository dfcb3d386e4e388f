/*
 * Checks how the main window starts and how its format, audio, statistics and camera controls
 * reach the mixer from m_objVideoMixer. Each test reads or writes the mixer through its own calls,
 * such as GetOutputProps and SetInputRect, and compares the result with what the form's controls
 * imply.
 */
using System.Linq;
using System.Windows.Forms;
using MGVIDEOMIXERLib;
using Xunit;

namespace MGVideoMixerApp.Tests
{
	// The main window: start, output format, audio, statistics, camera.
	public class StartTests
	{
		[Fact]
		public void StartRunsThePalFormatAndListsTheOutputs()
		{
			using (Form1 form = Ui.Start())
			{
				MG_VID_PROPS vid;
				MG_AUD_PROPS aud;
				Ui.Mixer(form).GetOutputProps(out vid, out aud);
				// Start sets PAL: 720x576 at 25 frames, UYVY and two audio channels.
				Assert.Equal(new object[] { 720, 576, 25.0, eMGFCC.MG_FCC_UYVY, 2 }, new object[] { vid.nWidth, vid.nHeight, vid.dblRate, vid.fccType, aud.nChannels });
				Assert.Equal("MGVideoMixerApp", form.Text);
				Assert.True(Ui.Get<Panel>(form, "panel3").Enabled);
				// comboOutput lists the DV device first, then one entry for each SDI output.
				Assert.Equal(new[] { "Stand-in DV Device", "Stand-in SDI Device [Output 1]", "Stand-in SDI Device [Output 2]" },
					Ui.Get<ComboBox>(form, "comboOutput").Items.Cast<object>().Select(o => o.ToString()));
			}
		}

		[Fact]
		public void FormatChangeKeepsTheRectanglesAndRebuildsTheOutputs()
		{
			using (Form1 form = Ui.Start())
			{
				CoMLVideoMixerClass mixer = Ui.Mixer(form);
				VM_MIXING_RECT rect;
				mixer.GetInputRect(0, 0, out rect);
				rect.rcTarget.left = 33;
				int number = 0;
				// Moving input 0's target left edge to 33 lets the test check that the format
				// change keeps it.
				mixer.SetInputRect(0, ref number, ref rect);
				CheckBox checkOutput = Ui.Get<CheckBox>(form, "checkOutput");
				checkOutput.Checked = true;

				// Index 10 of comboRes, 4 of comboFCC and 3 of comboBoxAudioCH give 1280x720 at
				// 50, RGB32 and six channels.
				Ui.Choose(form, "comboRes", 10);
				Ui.Choose(form, "comboFCC", 4);
				Ui.Choose(form, "comboBoxAudioCH", 3);

				MG_VID_PROPS vid;
				MG_AUD_PROPS aud;
				mixer.GetOutputProps(out vid, out aud);
				Assert.Equal(new object[] { 1280, 720, 50.0, eMGFCC.MG_FCC_RGB32, 6 }, new object[] { vid.nWidth, vid.nHeight, vid.dblRate, vid.fccType, aud.nChannels });
				Assert.Equal(50.0, Ui.Get<double>(form, "m_dblRate"));
				mixer.GetInputRect(0, 0, out rect);
				Assert.Equal(33, rect.rcTarget.left);
				// A format change empties the scene list, turns output off and rebuilds
				// comboOutput with three entries.
				Assert.Empty(Ui.Get<ListBox>(form, "listScenes").Items);
				Assert.False(checkOutput.Checked);
				Assert.Equal(3, Ui.Get<ComboBox>(form, "comboOutput").Items.Count);

				// A change made by code, with the focus elsewhere, leaves the mixer as it is.
				Ui.Get<ListView>(form, "listDevices").Focus();
				// DoEvents lets the focus move before the index is set, so the combo no longer has
				// focus when it changes.
				Application.DoEvents();
				Ui.Get<ComboBox>(form, "comboRes").SelectedIndex = 0;
				mixer.GetOutputProps(out vid, out aud);
				// Width stays 1280, not the PAL 720 that index 0 would give.
				Assert.Equal(1280, vid.nWidth);
			}
		}

		[Fact]
		public void AudioOffAndInitSetTheMixerAgain()
		{
			using (Form1 form = Ui.Start())
			{
				CoMLVideoMixerClass mixer = Ui.Mixer(form);
				MG_VID_PROPS vid;
				MG_AUD_PROPS aud;
				Ui.Get<CheckBox>(form, "checkBoxUseAudio").Checked = false;
				mixer.GetOutputProps(out vid, out aud);
				Assert.Equal(0, aud.nChannels);

				Ui.Get<CheckBox>(form, "checkBoxUseAudio").Checked = true;
				vid.nWidth = 320;
				// Writing 320 straight to the mixer lets buttonConfig show that it rewrites the
				// props from the form, back to 720 and two channels.
				mixer.SetOutputProps(ref vid, ref aud);
				Ui.Get<Button>(form, "buttonConfig").PerformClick();
				mixer.GetOutputProps(out vid, out aud);
				Assert.Equal(720, vid.nWidth);
				Assert.Equal(2, aud.nChannels);
			}
		}

		[Fact]
		public void StatisticsShowTheMixersFiguresEachTick()
		{
			using (Form1 form = Ui.Start())
			{
				Ui.Get<CheckBox>(form, "checkBoxStat").Checked = true;
				Label labelVidQ = Ui.Get<Label>(form, "labelVidQ");
				Label labelAudQ = Ui.Get<Label>(form, "labelAudQ");
				Assert.True(labelVidQ.Visible && labelAudQ.Visible && Ui.Get<Timer>(form, "timerStat").Enabled);
				// The tick handler is called directly, so the labels fill without waiting for the
				// timer.
				Ui.Call(form, "timerStat_Tick", form, System.EventArgs.Empty);
				// Rate 25.00 matches the PAL rate set at start.
				Assert.StartsWith("  Rate: 25.00   Frames: ", labelVidQ.Text);
				Assert.Contains("Mode: 2", labelAudQ.Text);

				Ui.Get<CheckBox>(form, "checkBoxStat").Checked = false;
				Assert.False(labelVidQ.Visible || Ui.Get<Timer>(form, "timerStat").Enabled);
			}
		}

		[Fact]
		public void CameraWindowShowsAndSetsTheMixersCameraValues()
		{
			using (Form1 form = Ui.Start())
			{
				CoMLVideoMixerClass mixer = Ui.Mixer(form);
				// Every camera value is zeroed first, so only the horizontal angle of 45 can reach
				// trackBarH.
				foreach (string name in new[] { "camera-angle-horz", "camera-angle-vert", "camera-distance", "camera-rotate", "center-x", "center-y", "center-z" })
					mixer.SetInternalProps("open-gl::" + name, "0.00");
				mixer.SetInternalProps("open-gl::camera-angle-horz", "45.00");
				Ui.Get<Button>(form, "buttonCamera").PerformClick();

				FormCamera camera = Ui.Get<FormCamera>(form, "m_formCamera");
				Assert.True(camera.Visible);
				Assert.Equal(45, Ui.Get<TrackBar>(camera, "trackBarH").Value);
				// Changing numericV writes the vertical angle back to the mixer as a string, which
				// parses to 30.
				Ui.Get<NumericUpDown>(camera, "numericV").Value = 30;
				string value;
				mixer.GetInternalProps("open-gl::camera-angle-vert", out value);
				Assert.Equal(30.0, double.Parse(value));
				camera.Hide();
			}
		}
	}
}
