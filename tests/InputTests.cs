using System;
using System.Diagnostics;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MGVIDEOMIXERLib;
using Xunit;

namespace MGVideoMixerApp.Tests
{
	// The input list, FormAddFile, loop, seek, skip frames, the rectangle window, dragging, events.
	public class InputTests
	{
		const long Second = 10000000L;

		static Form1 StartWithFile(out CoMLVideoMixerClass mixer)
		{
			Form1 form = Ui.Start();
			mixer = Ui.Mixer(form);
			mixer.SetInputFile(1, Ui.TempFile(".avi"));
			Ui.Get<ListView>(form, "listDevices").Items[1].Selected = true;
			mixer.SetSeekingFile(1);
			return form;
		}

		/// <summary>
		/// Returns start plus elapsed time. At or past NominalDuration, a looped input wraps and an
		/// unlooped one is capped at NominalDuration.
		/// </summary>
		static long Position(CoMLVideoMixerClass mixer)
		{
			long position;
			mixer.GetCurrentPosition(out position);
			return position;
		}

		[Fact]
		public void ListShowsTheInputsAndTheSelectionIsTheSelectedStream()
		{
			using (Form1 form = Ui.Start())
			{
				ListView listDevices = Ui.Get<ListView>(form, "listDevices");
				Assert.Equal(new[] { "Camera 1", "Camera 2" }, new[] { listDevices.Items[0].SubItems[1].Text, listDevices.Items[1].SubItems[1].Text });
				Assert.Equal(new object[] { 0, 1 }, new[] { listDevices.Items[0].Tag, listDevices.Items[1].Tag });
				Assert.Equal(-1, Ui.Call(form, "GetSelStream"));
				listDevices.Items[1].Selected = true;
				Assert.Equal(1, Ui.Call(form, "GetSelStream"));
			}
		}

		[Fact]
		public void ChangeOpensTheInputAndOkMakesItAFileStream()
		{
			using (Form1 form = Ui.Start())
			{
				FormAddFile addFile = Ui.Get<FormAddFile>(form, "m_formAddFile");
				// With no row selected, Change opens nothing.
				Ui.Get<Button>(form, "buttonChangeName").PerformClick();
				Assert.False(addFile.Visible);

				ListView listDevices = Ui.Get<ListView>(form, "listDevices");
				listDevices.Items[0].Selected = true;
				Ui.Get<Button>(form, "buttonChangeName").PerformClick();
				Assert.True(addFile.Visible);
				Assert.Equal("Camera 1", Ui.Get<TextBox>(addFile, "textBoxName").Text);
				Assert.Equal("", Ui.Get<TextBox>(addFile, "textBoxFile").Text);

				string file = Ui.TempFile(".avi");
				Ui.Get<TextBox>(addFile, "textBoxName").Text = "";
				Ui.Get<TextBox>(addFile, "textBoxFile").Text = file;
				Ui.Get<Button>(addFile, "buttonOK").PerformClick();
				Assert.False(addFile.Visible);
				string name;
				Ui.Mixer(form).GetInputFile(0, out name);
				Assert.Equal(file, name);
				Assert.Equal(System.IO.Path.GetFileName(file), listDevices.Items[0].SubItems[1].Text);
				Assert.True(listDevices.Items[0].Selected);
			}
		}

		[Fact]
		public void LoopedFileWrapsAtItsEndAndAnUnloopedOneStops()
		{
			CoMLVideoMixerClass mixer;
			using (Form1 form = StartWithFile(out mixer))
			{
				// 9.9 s, a tenth of a second before the end.
				long nearEnd = CoMLVideoMixerClass.NominalDuration - Second / 10;
				Ui.Get<CheckBox>(form, "checkBoxLoop").Checked = true;
				mixer.SetPositions(ref nearEnd, 1, ref nearEnd, 0);
				Thread.Sleep(300);
				// Looped case: 9.9 s + 0.3 s = 10.2 s, which wraps to 10.2 % 10 = 0.2 s, well
				// inside 0 to 1 s.
				Assert.InRange(Position(mixer), 0, Second);

				Ui.Get<CheckBox>(form, "checkBoxLoop").Checked = false;
				mixer.SetPositions(ref nearEnd, 1, ref nearEnd, 0);
				Thread.Sleep(300);
				// Unlooped case: the same 10.2 s is past the end, so the position is capped at
				// exactly NominalDuration.
				Assert.Equal(CoMLVideoMixerClass.NominalDuration, Position(mixer));
			}
		}

		[Fact]
		public void SeekBarMovesTheFileOnReleaseAndFollowsIt()
		{
			CoMLVideoMixerClass mixer;
			using (Form1 form = StartWithFile(out mixer))
			{
				TrackBar bar = Ui.Get<TrackBar>(form, "trackBarFilePos");
				int width = bar.ClientRectangle.Width;
				// A click past the right end of the bar puts the thumb at the end.
				Ui.Call(form, "trackBarFilePos_MouseDown", bar, new MouseEventArgs(MouseButtons.Left, 1, width + 50, 5, 0));
				Assert.Equal(bar.Maximum, bar.Value);
				// The x value is the midpoint of the bar less 12 px at each end. The thumb must
				// land within 5 steps of half the range, which shows the click is mapped across
				// that inner track.
				Ui.Call(form, "trackBarFilePos_MouseDown", bar, new MouseEventArgs(MouseButtons.Left, 1, 12 + (width - 24) / 2, 5, 0));
				Assert.InRange(bar.Value, bar.Maximum / 2 - 5, bar.Maximum / 2 + 5);

				bar.Value = bar.Maximum / 2;
				Ui.Call(form, "trackBarFilePos_Scroll", bar, EventArgs.Empty);
				// Half the bar is 5 s of the 10 s duration, and the label shows both.
				Assert.Equal("00:00:05:00 / 00:00:10:00", Ui.Get<Label>(form, "labelPosCur").Text);
				// The seek happens only on release (the capture change). The range from 5 to 6 s
				// allows for the clock running after the seek.
				Ui.Call(form, "trackBarFilePos_MouseCaptureChanged", bar, EventArgs.Empty);
				Assert.InRange(Position(mixer), 5 * Second, 6 * Second);

				long position = 8 * Second;
				mixer.SetPositions(ref position, 1, ref position, 0);
				Ui.Call(form, "timerPos_Tick", form, EventArgs.Empty);
				// Going the other way, a seek made directly on the mixer to 8 s is picked up by
				// the timer tick. It moves the thumb to between 80% and 90% of its range and the
				// label to 8 s.
				Assert.InRange(bar.Value, bar.Maximum * 8 / 10, bar.Maximum * 9 / 10);
				Assert.StartsWith("00:00:08:", Ui.Get<Label>(form, "labelPosCur").Text);
			}
		}

		[Fact]
		public void SkipButtonsMoveByTheirFramesWithinTheFile()
		{
			CoMLVideoMixerClass mixer;
			using (Form1 form = StartWithFile(out mixer))
			{
				// One frame at 25 frames per second: 400,000 units.
				long frame = Second / 25;
				// Buttons 1 to 4 skip -10, -1, +1 and +10 frames. For example, button 4 from 5 s
				// should land at 5 s + 10 * 0.04 s = 5.4 s.
				foreach (var skip in new[] { Tuple.Create(1, -10), Tuple.Create(2, -1), Tuple.Create(3, 1), Tuple.Create(4, 10) })
				{
					long start = 5 * Second;
					Stopwatch clock = Stopwatch.StartNew();
					mixer.SetPositions(ref start, 1, ref start, 0);
					Ui.Get<Button>(form, "buttonSkipFrames" + skip.Item1).PerformClick();
					long moved = Position(mixer) - start - skip.Item2 * frame;
					Assert.InRange(moved, 0, clock.Elapsed.Ticks);
				}

				long zero = 0;
				Stopwatch sinceZero = Stopwatch.StartNew();
				mixer.SetPositions(ref zero, 1, ref zero, 0);
				Ui.Get<Button>(form, "buttonSkipFrames1").PerformClick();
				Assert.InRange(Position(mixer), 0, sinceZero.Elapsed.Ticks);
			}
		}

		[Fact]
		public void RectWindowSendsItsValuesToTheMixerAndShowsThemAgain()
		{
			using (Form1 form = Ui.Start())
			{
				CoMLVideoMixerClass mixer = Ui.Mixer(form);
				FormMixRect mixRect = Ui.Get<FormMixRect>(form, "m_formMixRect");
				Ui.Get<Button>(form, "buttonMixRect").PerformClick();
				Assert.False(mixRect.Visible);

				Ui.Get<ListView>(form, "listDevices").Items[1].Selected = true;
				Ui.Get<Button>(form, "buttonMixRect").PerformClick();
				Assert.True(mixRect.Visible);
				// The window opens on the default rectangle: the output's 576 height and full
				// alpha (1.0), shown as 100.
				Assert.Equal(576, Ui.Get<NumericUpDown>(mixRect, "numericDstH").Value);
				Assert.Equal(100, Ui.Get<NumericUpDown>(mixRect, "numericAlpha").Value);

				string mask = Ui.TempFile(".bmp");
				Ui.Get<NumericUpDown>(mixRect, "numericDstX").Value = 100;
				Ui.Get<NumericUpDown>(mixRect, "numericAlpha").Value = 50;
				Ui.Get<NumericUpDown>(mixRect, "numericBorderWidth").Value = 3;
				Ui.Get<NumericUpDown>(mixRect, "numericHorzAngle").Value = 20;
				Ui.Get<CheckBox>(mixRect, "checkBoxFlipHorz").Checked = true;
				Ui.Get<RadioButton>(mixRect, "radioButtonARLetter").Checked = true;
				Ui.Get<OpenFileDialog>(mixRect, "openFileMask").FileName = mask;
				Ui.Get<RadioButton>(mixRect, "radioMaskCustom").Checked = true;

				VM_MIXING_RECT rect;
				mixer.GetInputRect(1, 0, out rect);
				// Each control change reaches the mixer without an OK. Moving X to 100 keeps the
				// 720 width, so right becomes 820, and 50 becomes alpha 0.5. The flip and
				// letterbox choices combine into one flags value.
				Assert.Equal(new object[] { 100, 820, 0.5, 3, 20.0, eVM_Process.eVM_PR_HORZ_FLIP | eVM_Process.eVM_PR_MAINTAIN_LETTERBOX_AR },
					new object[] { rect.rcTarget.left, rect.rcTarget.right, rect.dblAlpha, rect.nBorderWidth, rect.dblHorzAngle, rect.eProcess });
				string value;
				mixer.GetRectMask(1, 0, out value);
				Assert.Equal(mask, value);
				Ui.Get<RadioButton>(mixRect, "radioMaskCircle").Checked = true;
				mixer.GetRectMask(1, 0, out value);
				Assert.Equal("CIRCLE", value);

				// Input 0 was never touched, so its window shows X 0 and no mask. Going back to
				// input 1 reads every value, including the circle mask, back from the mixer.
				Ui.Get<ListView>(form, "listDevices").Items[0].Selected = true;
				Ui.Get<Button>(form, "buttonMixRect").PerformClick();
				Assert.Equal(0, Ui.Get<NumericUpDown>(mixRect, "numericDstX").Value);
				Assert.True(Ui.Get<RadioButton>(mixRect, "radioMaskNone").Checked);
				Ui.Get<ListView>(form, "listDevices").Items[1].Selected = true;
				Ui.Get<Button>(form, "buttonMixRect").PerformClick();
				Assert.Equal(new object[] { 100m, 50m, 3m, 20m, true, true, true },
					new object[] { Ui.Get<NumericUpDown>(mixRect, "numericDstX").Value, Ui.Get<NumericUpDown>(mixRect, "numericAlpha").Value,
						Ui.Get<NumericUpDown>(mixRect, "numericBorderWidth").Value, Ui.Get<NumericUpDown>(mixRect, "numericHorzAngle").Value,
						Ui.Get<CheckBox>(mixRect, "checkBoxFlipHorz").Checked, Ui.Get<RadioButton>(mixRect, "radioButtonARLetter").Checked,
						Ui.Get<RadioButton>(mixRect, "radioMaskCircle").Checked });
				mixRect.Hide();
			}
		}

		/// <summary>
		/// Selects input 1 and opens the rect window for it.
		/// </summary>
		static FormMixRect OpenRect(Form1 form)
		{
			Ui.Get<ListView>(form, "listDevices").Items[1].Selected = true;
			Ui.Get<Button>(form, "buttonMixRect").PerformClick();
			return Ui.Get<FormMixRect>(form, "m_formMixRect");
		}

		[Fact]
		public void RectWindowOpensWithoutChangingTheMixersRectOrMask()
		{
			using (Form1 form = Ui.Start())
			{
				// A target dragged past the left edge, fractional alpha and angle, offsets and a mask file.
				CoMLVideoMixerClass mixer = Ui.Mixer(form);
				VM_MIXING_RECT rect;
				mixer.GetInputRect(1, 0, out rect);
				rect.rcTarget.left = -30;
				rect.dblAlpha = 0.29;
				rect.dblHorzAngle = 12.5;
				rect.dblHorzOffset = 1.25;
				rect.dblVertOffset = -90;
				int number = 0;
				// Input 1 has no rectangles yet, so number 0 equals the count and the rect is
				// appended at index 0.
				mixer.SetInputRect(1, ref number, ref rect);
				string mask = Ui.TempFile(".bmp"), other = Ui.TempFile(".bmp");
				mixer.SetRectMask(1, 0, mask);
				FormMixRect mixRect;
				// Opening asks for no mask file.
				using (Ui.AnswerFileDialog(other))
					mixRect = OpenRect(form);
				VM_MIXING_RECT shown;
				mixer.GetInputRect(1, 0, out shown);
				// Assert.Equal on the struct compares every field. Any write-back on opening that
				// alters even one value, such as the 0.29 alpha, fails here.
				Assert.Equal(rect, shown);
				string value;
				mixer.GetRectMask(1, 0, out value);
				Assert.Equal(mask, value);
				// The controls take the negative and fractional values as they are.
				Assert.Equal(new[] { -30m, 12.5m, 1.25m, -90m }, new[] { Ui.Get<NumericUpDown>(mixRect, "numericDstX").Value,
					Ui.Get<NumericUpDown>(mixRect, "numericHorzAngle").Value, Ui.Get<NumericUpDown>(mixRect, "numericHorzOffset").Value,
					Ui.Get<NumericUpDown>(mixRect, "numericVertOffset").Value });
				mixRect.Hide();
			}
		}

		[Fact]
		public void RectSlidersSetOnlyTheirOwnValueOverTheWholeRange()
		{
			using (Form1 form = Ui.Start())
			{
				// The stand-in mixer runs in OpenGL mode, which gives the offsets their own ranges.
				FormMixRect mixRect = OpenRect(form);
				Ui.Get<NumericUpDown>(mixRect, "numericHorzAngle").Value = 12.5m;
				TrackBar vertAngle = Ui.Get<TrackBar>(mixRect, "trackBarVertAngle");
				vertAngle.Value = 30;
				// trackBarAngle_Scroll is called for an angle bar and for an offset bar, so one
				// handler serves several sliders.
				Ui.Call(mixRect, "trackBarAngle_Scroll", vertAngle, EventArgs.Empty);
				TrackBar horzOffset = Ui.Get<TrackBar>(mixRect, "trackBarHorzOffset");
				horzOffset.Value = horzOffset.Maximum;
				Ui.Call(mixRect, "trackBarAngle_Scroll", horzOffset, EventArgs.Empty);
				NumericUpDown vertOffset = Ui.Get<NumericUpDown>(mixRect, "numericVertOffset");
				vertOffset.Value = vertOffset.Minimum;
				TrackBar vertOffsetBar = Ui.Get<TrackBar>(mixRect, "trackBarVertOffset");
				Assert.Equal(vertOffsetBar.Minimum, vertOffsetBar.Value);

				VM_MIXING_RECT rect;
				Ui.Mixer(form).GetInputRect(1, 0, out rect);
				// Horz angle is still 12.5 after the other sliders moved, so each slider writes
				// only its own field. The horizontal offset bar at its maximum gives 2.0, and the
				// vertical offset's minimum gives -180.
				Assert.Equal(new[] { 12.5, 30.0, 2.0, -180.0 }, new[] { rect.dblHorzAngle, rect.dblVertAngle, rect.dblHorzOffset, rect.dblVertOffset });
				mixRect.Hide();
			}
		}

		[Fact]
		public void DragOnTheFormMovesTheSelectedInputsTarget()
		{
			using (Form1 form = Ui.Start())
			{
				// OnMouseDown and OnMouseUp are protected on Control, so reflection is used to
				// raise the form's own mouse events directly.
				MethodInfo raise = typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance);
				MethodInfo release = typeof(Control).GetMethod("OnMouseUp", BindingFlags.NonPublic | BindingFlags.Instance);
				Ui.Get<ListView>(form, "listDevices").Items[1].Selected = true;
				raise.Invoke(form, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0) });
				release.Invoke(form, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 40, 30, 0) });
				VM_MIXING_RECT rect;
				Ui.Mixer(form).GetInputRect(1, 0, out rect);
				// Press at (10,10) and release at (40,30) move the target by (30,20). The default
				// 0,0,720,576 becomes 30,20,750,596.
				Assert.Equal(new[] { 30, 20, 750, 596 }, new[] { rect.rcTarget.left, rect.rcTarget.top, rect.rcTarget.right, rect.rcTarget.bottom });

				// A release with no press before it moves nothing.
				release.Invoke(form, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 90, 90, 0) });
				Ui.Mixer(form).GetInputRect(1, 0, out rect);
				Assert.Equal(30, rect.rcTarget.left);
			}
		}

		[Fact]
		public void MixerEventRefreshesTheListAndKeepsTheSelection()
		{
			using (Form1 form = Ui.Start())
			{
				ListView listDevices = Ui.Get<ListView>(form, "listDevices");
				listDevices.Items[1].Selected = true;
				Ui.Mixer(form).SetInputName(1, "Studio");
				Assert.Equal("Studio", listDevices.Items[1].SubItems[1].Text);
				Assert.Equal(1, Ui.Call(form, "GetSelStream"));
			}
		}
	}
}
