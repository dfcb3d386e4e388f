/*
 * Hosts one video mixer COM object and the controls that drive it: picking input streams, seeking
 * within a file stream, choosing the output format, and starting output sinks. The sinks are DV
 * tape, DeckLink SDI, ASF network or file streaming, DV file and AVI MJPEG. Form1_Load fills the
 * combo boxes, creates the helper forms and then calls InitVidMixer, which applies the chosen
 * format and rebuilds the output, input and scene lists. Most handlers first call GetSelStream,
 * which returns the mixer input index stored in the selected list item's Tag, and do nothing when
 * it returns -1. m_dblRate, set by InitVidMixer, is the frame rate that timecode display and frame
 * stepping depend on. Most mixer and sink calls sit in try blocks: many swallow errors, while the
 * sink starters uncheck their box and show the exception.
 */
namespace MGVideoMixerApp
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    public partial class Form1 : Form
    {
        /// <summary>
        /// Opens the FormAddFile dialog for the selected input. When no stream is selected, nothing
        /// happens and m_bDirty stays unchanged.
        /// </summary>
        public void buttonChangeName_Click(object sender, EventArgs e)
        {
            try
            {
                int selStream = this.GetSelStream();
                if (selStream >= 0)
                {
                    // The dialog is handed this form, the mixer and the stream index before it is
                    // shown, so UpdateProps can read them.
                    this.m_formAddFile.m_pForm1 = this;
                    this.m_formAddFile.m_pMixerConfig = this.m_objVideoMixer;
                    this.m_formAddFile.m_nStream = selStream;
                    // Hiding and then calling Show(this) leaves the dialog visible and owned by
                    // this form, whether or not it was already open.
                    this.m_formAddFile.Hide();
                    this.m_formAddFile.Show(this);
                    this.m_formAddFile.UpdateProps(false);
                    // Marks the configuration as changed as soon as the dialog opens, whatever the
                    // user does in it.
                    this.m_bDirty = true;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Applies the loop check box to the selected input at once: 1 when checked, 0 when not.
        /// </summary>
        private void checkBoxLoop_CheckedChanged(object sender, EventArgs e)
        {
            int selStream = this.GetSelStream();
            if (selStream >= 0)
            {
                try
                {
                    this.m_objVideoMixer.LoopStream(selStream, this.checkBoxLoop.Checked ? 1 : 0, 0);
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Runs while the thumb is dragged. It only updates the time label and does not seek,
        /// because seeking is left to trackBarFilePos_MouseCaptureChanged.
        /// </summary>
        private void trackBarFilePos_Scroll(object sender, EventArgs e)
        {
            try
            {
                int selStream = this.GetSelStream();
                if (selStream >= 0)
                {
                    // Points the mixer's seeking interface at the selected input, so the duration
                    // read next belongs to that stream.
                    this.m_objVideoMixer.SetSeekingFile(selStream);
                    MGVIDEOMIXERLib.IMediaSeeking objVideoMixer = this.m_objVideoMixer;
                    long duration = 0L;
                    objVideoMixer.GetDuration(out duration);
                    // Scales the track value to a stream time. For example, Value 50, Maximum 100
                    // and a duration of 600,000,000 give 300,000,000, which shows as 00:00:30:00.
                    // A Maximum of 0 throws inside the try and leaves the label unchanged.
                    long time = (this.trackBarFilePos.Value * duration) / this.trackBarFilePos.Maximum;
                    this.labelPosCur.Text = this.RefTime2String(time) + " / " + this.RefTime2String(duration);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Does the actual seek when the trackbar releases mouse capture, which is when a drag or
        /// click ends.
        /// </summary>
        private void trackBarFilePos_MouseCaptureChanged(object sender, EventArgs e)
        {
            // Does nothing while capture is still held, so no seek happens in the middle of a
            // drag.
            if (!this.trackBarFilePos.Capture)
            {
                try
                {
                    int selStream = this.GetSelStream();
                    if (selStream >= 0)
                    {
                        this.m_objVideoMixer.SetSeekingFile(selStream);
                    }
                    else
                    {
                        // With no stream selected, -1 is passed to SetSeekingFile instead of
                        // skipping the seek.
                        this.m_objVideoMixer.SetSeekingFile(-1);
                    }
                    MGVIDEOMIXERLib.IMediaSeeking objVideoMixer = this.m_objVideoMixer;
                    long duration = 0L;
                    objVideoMixer.GetDuration(out duration);
                    // Uses the same scaling as trackBarFilePos_Scroll, so the label shown during
                    // the drag matches the position that is sought.
                    long time = (this.trackBarFilePos.Value * duration) / this.trackBarFilePos.Maximum;
                    // The same computed time is passed for both position arguments.
                    objVideoMixer.SetPositions(ref time, 1, ref time, 0);
                }
                catch (Exception)
                {
                }
            }
        }

        private void trackBarFilePos_MouseDown(object sender, MouseEventArgs e)
        {
            Rectangle clientRectangle = this.trackBarFilePos.ClientRectangle;
            // Maps the click's X pixel to a track value, assuming a 12 px inset at each end of the
            // bar (24 px in total). For example, with a width of 224, a Maximum of 100 and
            // X = 112: (100 * 100) / 200 = 50.
            int position = ((e.X - 12) * this.trackBarFilePos.Maximum) / (clientRectangle.Width - 24);
            // Clamps the value to 0..Maximum. For example, X = 5 gives (-7 * 100) / 200, which is
            // -3 under integer division, so 0 is used.
            position = (position > 0) ? position : 0;
            position = (position < this.trackBarFilePos.Maximum) ? position : this.trackBarFilePos.Maximum;
            // Moves the thumb to the clicked point. The seek itself happens when capture is
            // released.
            this.trackBarFilePos.Value = position;
        }

        /// <summary>
        /// Polls the selected stream's position and moves the thumb and the time label to match.
        /// </summary>
        private void timerPos_Tick(object sender, EventArgs e)
        {
            // Skips the update while the user holds the thumb, so the timer does not pull it away
            // from the user's drag.
            if (!this.trackBarFilePos.Capture)
            {
                try
                {
                    int selStream = this.GetSelStream();
                    if (selStream >= 0)
                    {
                        this.m_objVideoMixer.SetSeekingFile(selStream);
                        MGVIDEOMIXERLib.IMediaSeeking objVideoMixer = this.m_objVideoMixer;
                        long duration = 0L;
                        objVideoMixer.GetDuration(out duration);
                        long currentPosition = 0L;
                        objVideoMixer.GetCurrentPosition(out currentPosition);
                        // Converts the position to a track value. For example, 150,000,000 of
                        // 600,000,000 with a Maximum of 100 gives 25. A zero duration throws, and
                        // the tick leaves the bar unchanged.
                        this.trackBarFilePos.Value = (int) ((currentPosition * this.trackBarFilePos.Maximum) / duration);
                        this.labelPosCur.Text = this.RefTime2String(currentPosition) + " / " + this.RefTime2String(duration);
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Handles the mixer's OnEvent callback. When it arrives off the UI thread, Invoke blocks
        /// until the same method has run on the UI thread. After the form is disposed, events are
        /// dropped.
        /// </summary>
        private void VideoMixer_OnEvent(int _lEventCode, int _lParam1, int _lParam2, int _lExtParam)
        {
            if (!this.IsDisposed)
            {
                if (this.InvokeRequired)
                {
                    base.Invoke(new VideoMixer_OnEvent_Callback(this.VideoMixer_OnEvent), new object[] { _lEventCode, _lParam1, _lParam2, _lExtParam });
                }
                else
                {
                    try
                    {
                        switch (_lEventCode)
                        {
                            // Event code 0x8001 is ignored.
                            case 0x8001:
                                return;

                            case 1:
                            {
                                // Splits the extra parameter into a low 16-bit index and a high
                                // part. For example, 0x00030002 gives stream 2 and highWord 3. The
                                // shift is arithmetic, so a negative _lExtParam gives a negative
                                // highWord, and no list refresh happens.
                                int stream = _lExtParam & 0xffff;
                                int highWord = _lExtParam >> 16;
                                if ((stream >= 0) && (stream < this.listDevices.Items.Count))
                                {
                                    for (int i = 0; i < this.listDevices.Items.Count; i++)
                                    {
                                        if ((int) this.listDevices.Items[i].Tag == stream)
                                        {
                                            break;
                                        }
                                    }
                                    // Rebuilds the device list for this event whenever the high
                                    // part is not negative and the low index is within the list's
                                    // item count.
                                    if (highWord >= 0)
                                    {
                                        this.UpdateDeviceList();
                                    }
                                }
                                return;
                            }
                            // Here _lExtParam is used as a list position, not compared with an
                            // item's Tag as in the case above.
                            case 0x1f:
                                if ((_lExtParam >= 0) && (_lExtParam < this.listDevices.Items.Count))
                                {
                                    // Reads the display name from column 1, which UpdateDeviceList
                                    // fills with the input name.
                                    MessageBox.Show("The '" + this.listDevices.Items[_lExtParam].SubItems[1].Text + "' lost, please initialize Vision Mixer again...", "MediaLooks Vision Mixer");
                                    this.UpdateDeviceList();
                                    // After the rebuild, selects the first list row, then calls
                                    // buttonConfig_Click, which runs InitVidMixer again.
                                    this.UpdateVidDeviceSelector(0, true);
                                    this.buttonConfig_Click(this, new EventArgs());
                                }
                                return;
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Fills comboOutput with output destinations: DV tape devices as type 0 and every line of
        /// every DeckLink SDI output as type 1.
        /// </summary>
        private void InitCapture()
        {
            // Enumeration runs only until it has found at least one output. With none found,
            // m_bCaptureInit stays false and the next call tries again.
            if (!this.m_bCaptureInit)
            {
                // Unchecking output first raises checkOutput_CheckedChanged when the box was
                // checked, which closes both sinks before the list they were started from is
                // cleared.
                this.checkOutput.Checked = false;
                this.comboOutput.Items.Clear();
                // Each device family is enumerated in its own try block, so a failure to create or
                // query one sink still lets the other family be listed.
                try
                {
                    if (this.m_objDVCapture == null)
                    {
                        this.m_objDVCapture = new DVCAPTURELib.CoDVTapeCaptureClass();
                    }
                    int count = 0;
                    this.m_objDVCapture.GetAvailableDeviceCount(out count);
                    for (int i = 0; i < count; i++)
                    {
                        string ppszName = null;
                        this.m_objDVCapture.GetDeviceName(i, out ppszName);
                        // For DV tape, both the device field and the display text are the device
                        // name, and the line index is 0.
                        this.comboOutput.Items.Add(new COutputDevInfo(0, ppszName, 0, ppszName));
                    }
                }
                catch (Exception)
                {
                }
                try
                {
                    if (this.m_objDLCapture == null)
                    {
                        this.m_objDLCapture = new MGDECKLINKLib.CoDeckLinkSinkClass();
                    }
                    int pnCount = 0;
                    this.m_objDLCapture.GetAvailableDeviceCount(out pnCount, MGDECKLINKLib.eMGDeviceType.MG_SDI_OUTPUT);
                    for (int j = 0; j < pnCount; j++)
                    {
                        string deviceName;
                        this.m_objDLCapture.GetDeviceName(j, out deviceName, MGDECKLINKLib.eMGDeviceType.MG_SDI_OUTPUT);
                        int pnLineCount = 0;
                        // The device is selected before its lines are counted, so the count and
                        // the names that follow belong to this device.
                        this.m_objDLCapture.SetDevice(deviceName, MGDECKLINKLib.eMGDeviceType.MG_SDI_OUTPUT);
                        this.m_objDLCapture.GetLinesCount(out pnLineCount, MGDECKLINKLib.eMGDeviceType.MG_SDI_OUTPUT);
                        for (int k = 0; k < pnLineCount; k++)
                        {
                            string lineName;
                            this.m_objDLCapture.GetLineName(k, out lineName, MGDECKLINKLib.eMGDeviceType.MG_SDI_OUTPUT);
                            // Stores the line index in m_nOutput, which UpdateOutputDevice passes
                            // to SetLine, and shows the entry as "device [line]".
                            this.comboOutput.Items.Add(new COutputDevInfo(1, deviceName, k, deviceName + " [" + lineName + "]"));
                        }
                    }
                }
                catch (Exception)
                {
                }
                if (this.comboOutput.Items.Count > 0)
                {
                    this.checkOutput.Enabled = true;
                    this.comboOutput.Enabled = true;
                    // Selecting index 0 raises comboOutput_SelectedIndexChanged, which does
                    // nothing because output was just unchecked.
                    this.comboOutput.SelectedIndex = 0;
                    this.m_bCaptureInit = true;
                }
                else
                {
                    this.checkOutput.Enabled = false;
                    this.comboOutput.Enabled = false;
                }
            }
            // The panel is enabled even when no output device was found.
            this.panel3.Enabled = true;
        }

        /// <summary>
        /// Stops and closes every sink that has been created. Each sink gets its own try block, so
        /// a failure in one does not keep the others open. Sinks that were never created are still
        /// null and are skipped.
        /// </summary>
        private void CloseCapture()
        {
            try
            {
                if (this.m_objDVCapture != null)
                {
                    this.m_objDVCapture.Stop();
                    this.m_objDVCapture.Close();
                }
            }
            catch (Exception)
            {
            }
            try
            {
                if (this.m_objDLCapture != null)
                {
                    this.m_objDLCapture.Stop();
                    this.m_objDLCapture.Close();
                }
            }
            catch (Exception)
            {
            }
            try
            {
                if (this.m_objASFCapture != null)
                {
                    this.m_objASFCapture.Stop();
                    this.m_objASFCapture.Close();
                }
            }
            catch (Exception)
            {
            }
            try
            {
                if (this.m_objDVFileCapture != null)
                {
                    this.m_objDVFileCapture.Stop();
                    this.m_objDVFileCapture.Close();
                }
            }
            catch (Exception)
            {
            }
            try
            {
                if (this.m_objAVIFileCapture != null)
                {
                    this.m_objAVIFileCapture.Stop();
                    this.m_objAVIFileCapture.Close();
                }
            }
            catch (Exception)
            {
            }
            try
            {
                if (this.m_objRTMPCapture != null)
                {
                    this.m_objRTMPCapture.Stop();
                    this.m_objRTMPCapture.Close();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Fills the output format combos with fixed choices: resolution, pixel format (FourCC) and
        /// audio channel count.
        /// </summary>
        private void FillResolution()
        {
            this.comboRes.Items.Clear();
            // Each entry holds width, height, aspect ratio, field order, frame rate and the label
            // shown in the list.
            this.comboRes.Items.Add(new CResInfo(720, 576, 4, 3, MGVIDEOMIXERLib.eMGInterlace.MG_FIELD_ODD, 25.0, "720x576@25.0 PAL 4:3"));
            this.comboRes.Items.Add(new CResInfo(720, 480, 4, 3, MGVIDEOMIXERLib.eMGInterlace.MG_FIELD_ODD_EVEN, 29.97, "720x480@29.97 NTSC 4:3 (Digital)"));
            this.comboRes.Items.Add(new CResInfo(720, 486, 4, 3, MGVIDEOMIXERLib.eMGInterlace.MG_FIELD_ODD_EVEN, 29.97, "720x486@29.97 NTSC 4:3 (Analog)"));
            this.comboRes.Items.Add(new CResInfo(720, 576, 16, 9, MGVIDEOMIXERLib.eMGInterlace.MG_FIELD_ODD, 25.0, "720x576@25.0 PAL 16:9"));
            this.comboRes.Items.Add(new CResInfo(720, 480, 16, 9, MGVIDEOMIXERLib.eMGInterlace.MG_FIELD_ODD_EVEN, 29.97, "720x480@29.97 NTSC 16:9 (Digital)"));
            this.comboRes.Items.Add(new CResInfo(720, 486, 16, 9, MGVIDEOMIXERLib.eMGInterlace.MG_FIELD_ODD_EVEN, 29.97, "720x486@29.97 NTSC 16:9 (Analog)"));
            this.comboRes.Items.Add(new CResInfo(1280, 720, 16, 9, MGVIDEOMIXERLib.eMGInterlace.MG_PROGRESSIVE, 23.976, "1280x720@23.98 HD720 23.98p"));
            this.comboRes.Items.Add(new CResInfo(1280, 720, 16, 9, MGVIDEOMIXERLib.eMGInterlace.MG_PROGRESSIVE, 24.0, "1280x720@24.0 HD720 24p"));
            this.comboRes.Items.Add(new CResInfo(1280, 720, 16, 9, MGVIDEOMIXERLib.eMGInterlace.MG_PROGRESSIVE, 25.0, "1280x720@25.0 HD720 25p"));
            this.comboRes.Items.Add(new CResInfo(1280, 720, 16, 9, MGVIDEOMIXERLib.eMGInterlace.MG_PROGRESSIVE, 29.97, "1280x720@29.97 HD720 29.97p"));
            this.comboRes.Items.Add(new CResInfo(1280, 720, 16, 9, MGVIDEOMIXERLib.eMGInterlace.MG_PROGRESSIVE, 50.0, "1280x720@50.0 HD720 50p"));
            this.comboRes.Items.Add(new CResInfo(1280, 720, 16, 9, MGVIDEOMIXERLib.eMGInterlace.MG_PROGRESSIVE, 59.94, "1280x720@59.94 HD720 59.94p"));
            this.comboRes.Items.Add(new CResInfo(1280, 720, 16, 9, MGVIDEOMIXERLib.eMGInterlace.MG_PROGRESSIVE, 60.0, "1280x720@60 HD720 60p"));
            this.comboRes.Items.Add(new CResInfo(1440, 1080, 16, 9, MGVIDEOMIXERLib.eMGInterlace.MG_FIELD_ODD, 25.0, "1440x1080@25.0 HD1080 (HDV PAL)"));
            this.comboRes.Items.Add(new CResInfo(1440, 1080, 16, 9, MGVIDEOMIXERLib.eMGInterlace.MG_FIELD_ODD, 29.97, "1440x1080@29.97 HD1080 (HDV NTSC)"));
            this.comboRes.Items.Add(new CResInfo(1920, 1080, 16, 9, MGVIDEOMIXERLib.eMGInterlace.MG_PROGRESSIVE, 23.976, "1920x1080@25.0 HD1080 23.98p"));
            this.comboRes.Items.Add(new CResInfo(1920, 1080, 16, 9, MGVIDEOMIXERLib.eMGInterlace.MG_PROGRESSIVE, 24.0, "1920x1080@25.0 HD1080 24p"));
            // Interlaced entries carry the frame rate, not the field rate: the "50i" entry has
            // 25.0.
            this.comboRes.Items.Add(new CResInfo(1920, 1080, 16, 9, MGVIDEOMIXERLib.eMGInterlace.MG_FIELD_ODD, 25.0, "1920x1080@25.0 HD1080 50i"));
            this.comboRes.Items.Add(new CResInfo(1920, 1080, 16, 9, MGVIDEOMIXERLib.eMGInterlace.MG_FIELD_ODD, 29.97, "1920x1080@29.97 HD1080 59.94i"));
            this.comboRes.Items.Add(new CResInfo(1920, 1080, 16, 9, MGVIDEOMIXERLib.eMGInterlace.MG_FIELD_ODD, 30.0, "1920x1080@30.0 HD1080 60i"));
            this.comboRes.Items.Add(new CResInfo(1280, 800, 16, 10, MGVIDEOMIXERLib.eMGInterlace.MG_PROGRESSIVE, 30.0, "1280x800@30.0 WXGA"));
            this.comboRes.Items.Add(new CResInfo(1280, 800, 16, 10, MGVIDEOMIXERLib.eMGInterlace.MG_PROGRESSIVE, 25.0, "1280x800@25.0 WXGA"));
            this.comboRes.Items.Add(new CResInfo(1280, 800, 16, 10, MGVIDEOMIXERLib.eMGInterlace.MG_PROGRESSIVE, 15.0, "1280x800@15.0 WXGA"));
            this.comboRes.Items.Add(new CResInfo(1024, 768, 4, 3, MGVIDEOMIXERLib.eMGInterlace.MG_PROGRESSIVE, 30.0, "1024x768@30.0 XGA"));
            this.comboRes.Items.Add(new CResInfo(1024, 768, 4, 3, MGVIDEOMIXERLib.eMGInterlace.MG_PROGRESSIVE, 25.0, "1024x768@25.0 XGA"));
            this.comboRes.Items.Add(new CResInfo(1024, 768, 4, 3, MGVIDEOMIXERLib.eMGInterlace.MG_PROGRESSIVE, 15.0, "1024x768@15.0 XGA"));
            this.comboRes.Items.Add(new CResInfo(800, 600, 4, 3, MGVIDEOMIXERLib.eMGInterlace.MG_PROGRESSIVE, 30.0, "800x600@30.0 SVGA"));
            this.comboRes.Items.Add(new CResInfo(800, 600, 4, 3, MGVIDEOMIXERLib.eMGInterlace.MG_PROGRESSIVE, 25.0, "800x600@25.0 SVGA"));
            this.comboRes.Items.Add(new CResInfo(800, 600, 4, 3, MGVIDEOMIXERLib.eMGInterlace.MG_PROGRESSIVE, 15.0, "800x600@15.0 SVGA"));
            this.comboRes.Items.Add(new CResInfo(640, 480, 4, 3, MGVIDEOMIXERLib.eMGInterlace.MG_PROGRESSIVE, 30.0, "640x480@30.0 VGA"));
            this.comboRes.Items.Add(new CResInfo(640, 480, 4, 3, MGVIDEOMIXERLib.eMGInterlace.MG_PROGRESSIVE, 25.0, "640x480@25.0 VGA"));
            this.comboRes.Items.Add(new CResInfo(640, 480, 4, 3, MGVIDEOMIXERLib.eMGInterlace.MG_PROGRESSIVE, 15.0, "640x480@15.0 VGA"));
            this.comboRes.Items.Add(new CResInfo(352, 288, 11, 9, MGVIDEOMIXERLib.eMGInterlace.MG_PROGRESSIVE, 30.0, "352x288@30.0 QCIF"));
            this.comboRes.Items.Add(new CResInfo(352, 288, 11, 9, MGVIDEOMIXERLib.eMGInterlace.MG_PROGRESSIVE, 25.0, "352x288@25.0 QCIF"));
            this.comboRes.Items.Add(new CResInfo(352, 288, 11, 9, MGVIDEOMIXERLib.eMGInterlace.MG_PROGRESSIVE, 15.0, "352x288@15.0 QCIF"));
            this.comboRes.Items.Add(new CResInfo(320, 240, 4, 3, MGVIDEOMIXERLib.eMGInterlace.MG_PROGRESSIVE, 30.0, "320x240@30.0 QVGA"));
            this.comboRes.Items.Add(new CResInfo(320, 240, 4, 3, MGVIDEOMIXERLib.eMGInterlace.MG_PROGRESSIVE, 25.0, "320x240@25.0 QVGA"));
            this.comboRes.Items.Add(new CResInfo(320, 240, 4, 3, MGVIDEOMIXERLib.eMGInterlace.MG_PROGRESSIVE, 15.0, "320x240@15.0 QVGA"));
            // Index 0 makes 720x576 PAL 4:3 the starting format. comboRes_SelectedIndexChanged
            // acts only when a format combo has focus, so filling the list does not restart the
            // mixer.
            this.comboRes.SelectedIndex = 0;
            this.comboFCC.Items.Clear();
            this.comboFCC.Items.Add(MGVIDEOMIXERLib.eMGFCC.MG_FCC_DEFAULT);
            this.comboFCC.Items.Add(MGVIDEOMIXERLib.eMGFCC.MG_FCC_UYVY);
            this.comboFCC.Items.Add(MGVIDEOMIXERLib.eMGFCC.MG_FCC_HDYC);
            this.comboFCC.Items.Add(MGVIDEOMIXERLib.eMGFCC.MG_FCC_YUY2);
            this.comboFCC.Items.Add(MGVIDEOMIXERLib.eMGFCC.MG_FCC_RGB32);
            this.comboFCC.Items.Add(MGVIDEOMIXERLib.eMGFCC.MG_FCC_ARGB32);
            // Index 1 makes UYVY the starting pixel format.
            this.comboFCC.SelectedIndex = 1;
            this.comboBoxAudioCH.Items.Clear();
            this.comboBoxAudioCH.Items.Add("1 ch");
            this.comboBoxAudioCH.Items.Add("2 ch");
            this.comboBoxAudioCH.Items.Add("4 ch");
            this.comboBoxAudioCH.Items.Add("6 ch");
            this.comboBoxAudioCH.Items.Add("8 ch");
            // Index 1 starts with "2 ch". InitVidMixer reads the number before the space.
            this.comboBoxAudioCH.SelectedIndex = 1;
        }

        /// <summary>
        /// Starts the sink for the selected output entry and applies the DeckLink key settings. It
        /// is called when output is checked and when either key combo changes.
        /// </summary>
        private void UpdateOutputDevice()
        {
            // Key changes made while output is switched off start nothing.
            if (!this.checkOutput.Checked)
            {
                return;
            }
            try
            {
                // The cast assumes every combo item is a COutputDevInfo, as InitCapture adds. A
                // null selection throws inside the try and switches output off.
                COutputDevInfo selectedItem = (COutputDevInfo) this.comboOutput.SelectedItem;
                // Type 0 selects a DV tape device by its display text, which is the device name.
                // Any other type is treated as a DeckLink device and line.
                if (selectedItem.m_nType == 0)
                {
                    this.m_objDVCapture.SelectDevice(selectedItem.ToString());
                    this.m_objDVCapture.Init(this.m_objVideoMixer, "MG DV Capture");
                    this.m_objDVCapture.Start(1);
                }
                else
                {
                    this.m_objDLCapture.SetDevice(selectedItem.m_sDevice, MGDECKLINKLib.eMGDeviceType.MG_SDI_OUTPUT);
                    this.m_objDLCapture.SetLine(selectedItem.m_nOutput, MGDECKLINKLib.eMGDeviceType.MG_SDI_OUTPUT);
                    this.m_objDLCapture.Init(this.m_objVideoMixer, "MG DeckLink Capture");
                    this.m_objDLCapture.Start(-1);
                    // The buffer display timer runs only for DeckLink output. Unchecking output
                    // stops it.
                    this.timerDLOutput.Enabled = true;
                    try
                    {
                        // Index 0 is "Off", 1 is "Internal" and 2 is "External", matching the
                        // items added in Form1_Load.
                        if (this.comboBoxKeyType.SelectedIndex == 0)
                        {
                            this.m_objDLCapture.set_AlphaBlendModeOff();
                        }
                        else
                        {
                            // "Internal" sets AlphaBlendModeOn to 0 and "External" sets it to 1,
                            // with the alpha level fixed at 0xff.
                            this.m_objDLCapture.AlphaBlendModeOn = (this.comboBoxKeyType.SelectedIndex == 1) ? 0 : 1;
                            this.m_objDLCapture.AlphaLevel = 0xff;
                            // The key input combo holds values of the DeckLink video input enum,
                            // so SelectedItem can be cast back to it.
                            this.m_objDLCapture.VideoInput = (MGDECKLINKLib.eMGDeckLinkVidInput) this.comboBoxKeyInput.SelectedItem;
                        }
                    }
                    catch (Exception)
                    {
                        // A failed key setup resets the key type to "Off" and returns before the
                        // output label is shown. If the index was not already 0, the reset raises
                        // comboBoxKeyType_SelectedIndexChanged and starts output again.
                        this.comboBoxKeyType.SelectedIndex = 0;
                        return;
                    }
                }
                this.labelOutput.Text = "Out: " + this.comboOutput.SelectedItem.ToString();
                this.labelOutput.Visible = true;
                // Sending the label back and then bringing it to the front leaves it on top of its
                // sibling controls.
                this.labelOutput.SendToBack();
                this.labelOutput.BringToFront();
            }
            catch (Exception exception)
            {
                // Unchecking closes both sinks, hides the label and stops the buffer timer.
                this.checkOutput.Checked = false;
                MessageBox.Show(this, "Error start output to " + this.comboOutput.Text + "\n\n" + exception.ToString(), this.Text);
            }
        }

        /// <summary>
        /// Shows DeckLink source buffer counts for video and audio as buffered/total/used. When the
        /// query throws, dashes are shown instead.
        /// </summary>
        private void timerDLOutput_Tick(object sender, EventArgs e)
        {
            try
            {
                MGDECKLINKLib.MG_MLMUX_BUFFERS mg_mlmux_buffers;
                MGDECKLINKLib.MG_MLSOURCE_BUFFERS mg_mlsource_buffers;
                this.m_objDLCapture.GetBufferingInfo(out mg_mlmux_buffers, out mg_mlsource_buffers);
                this.labelOutBuffers.Text = "V: " + mg_mlsource_buffers.nVideoBuffered.ToString() + "/" + mg_mlsource_buffers.nVideoBuffers.ToString() + "/" + mg_mlsource_buffers.nVideoBuffersUsed.ToString() + "\r\nA: " + mg_mlsource_buffers.nAudioBuffered.ToString() + "/" + mg_mlsource_buffers.nAudioBuffers.ToString() + "/" + mg_mlsource_buffers.nAudioBuffersUsed.ToString() + "\r\n";
            }
            catch (Exception)
            {
                this.labelOutBuffers.Text = "V: --/--/--\r\nA: --/--/--";
            }
        }

        /// <summary>
        /// Unchecking closes both output sinks, whichever one was started. Each close has its own
        /// try because a sink may be null or never opened.
        /// </summary>
        private void checkOutput_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.checkOutput.Checked)
            {
                try
                {
                    this.m_objDVCapture.Close();
                }
                catch (Exception)
                {
                }
                try
                {
                    this.m_objDLCapture.Close();
                }
                catch (Exception)
                {
                }
                this.labelOutput.Visible = false;
                this.timerDLOutput.Enabled = false;
            }
            else
            {
                this.UpdateOutputDevice();
            }
        }

        private void comboOutput_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the device selection only reopens output while output is switched on.
            // Switching it off first closes the sink that ran, so only the new device outputs.
            if (this.checkOutput.Checked)
            {
                this.checkOutput.Checked = false;
                this.checkOutput.Checked = true;
            }
        }

        /// <summary>
        /// Applies a new key type by running UpdateOutputDevice, which restarts the selected output
        /// with the new key settings.
        /// </summary>
        private void comboBoxKeyType_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.UpdateOutputDevice();
        }

        /// <summary>
        /// Applies a new key input the same way as a new key type.
        /// </summary>
        private void comboBoxKeyInput_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.UpdateOutputDevice();
        }

        /// <summary>
        /// Rebuilds the mixer with the format chosen in the combos while keeping the current scene.
        /// </summary>
        private void comboRes_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Acts only when one of the three format combos has focus, so values set from code, as
            // in FillResolution, do not restart the mixer.
            if ((this.comboRes.Focused || this.comboFCC.Focused) || this.comboBoxAudioCH.Focused)
            {
                try
                {
                    if (this.m_objVideoMixer != null)
                    {
                        // Saves the current layout as a temporary scene, because InitVidMixer
                        // applies new output properties to the mixer.
                        this.m_objVideoMixer.AddCurrentScene("Resolution Change Temp", "");
                    }
                    // Clearing the flag makes InitCapture list the outputs again. It also unchecks
                    // output, which closes any running output sink.
                    this.m_bCaptureInit = false;
                    this.InitVidMixer();
                    if (this.m_objVideoMixer != null)
                    {
                        // Restores the saved layout, then deletes the temporary scene so it does
                        // not appear in the scene list.
                        this.m_objVideoMixer.SelectScene("Resolution Change Temp");
                        this.m_objVideoMixer.RemoveScene("Resolution Change Temp");
                        this.UpdateSceneList();
                    }
                }
                catch (Exception exception)
                {
                    MessageBox.Show(this, "Error change output format\n\n" + exception.ToString(), this.Text);
                }
            }
        }

        /// <summary>
        /// One ASF sink serves HTTP streaming, MMS push streaming and WMV file capture together.
        /// Each time any of their boxes changes, the sink is closed and, if at least one box is
        /// still checked, restarted with all three settings.
        /// </summary>
        private void UpdateWMVCapture()
        {
            try
            {
                if (this.m_objASFCapture == null)
                {
                    this.m_objASFCapture = new MLCAPTUREASFLib.CoMLCaptureASFClass();
                }
                // Closing first means a change to the boxes never leaves a sink running with old
                // settings.
                this.m_objASFCapture.Close();
                this.labelOutputWMV.Visible = false;
                if (this.checkBoxHTTP.Checked || this.checkBoxMMS.Checked || this.checkBoxWMVFile.Checked)
                {
                    MLCAPTUREASFLib.PUBLISH_PROPS pubProps = new MLCAPTUREASFLib.PUBLISH_PROPS();
                    pubProps.bFileCapture = this.checkBoxWMVFile.Checked ? ((short) 1) : ((short) 0);
                    // An empty file name asks for one before starting. Cancelling the dialog stops
                    // the start.
                    if (this.checkBoxWMVFile.Checked && (this.textBoxWMVFile.Text == ""))
                    {
                        if (this.saveFileWMV.ShowDialog(this) != DialogResult.OK)
                        {
                            // Unchecking the box raises this method again, which restarts HTTP or
                            // MMS streaming without the file, or only closes the sink.
                            this.checkBoxWMVFile.Checked = false;
                            return;
                        }
                        this.textBoxWMVFile.Text = this.saveFileWMV.FileName;
                    }
                    pubProps.bsFileName = this.textBoxWMVFile.Text;
                    pubProps.bHTTPStreaming = this.checkBoxHTTP.Checked ? ((short) 1) : ((short) 0);
                    // The port comes straight from the numeric box. A port that cannot be opened
                    // ends in the catch below.
                    pubProps.nHTTPPort = (int) this.numericPort.Value;
                    pubProps.bPushStreaming = this.checkBoxMMS.Checked ? ((short) 1) : ((short) 0);
                    pubProps.bsServerURL = this.textServerURL.Text;
                    this.m_objASFCapture.SetPublishProps(ref pubProps);
                    MLCAPTUREASFLib.ASF_PROPS ppProps;
                    this.m_objASFCapture.GetASFProps(out ppProps);
                    // A chosen profile file replaces the bitrate. The full path comes from the
                    // dialog, not from the text box, which can hold only the file name.
                    if (this.checkBoxProfile.Checked && (this.openFileProfile.FileName.Length > 0))
                    {
                        ppProps.bsASFProfile = this.openFileProfile.FileName;
                    }
                    else
                    {
                        // The box is read as kilobits: 500 becomes 512,000.
                        ppProps.nBitrate = ((int) this.numericBitrate.Value) * 1024;
                    }
                    this.m_objASFCapture.SetASFProps(ref ppProps);
                    // Init and Start run only after the publish and ASF properties have been set
                    // on the sink.
                    this.m_objASFCapture.Init(this.m_objVideoMixer, "MG ASF Capture");
                    this.m_objASFCapture.Start(0);
                    this.labelOutputWMV.Visible = true;
                    this.labelOutputWMV.SendToBack();
                    this.labelOutputWMV.BringToFront();
                }
            }
            catch (Exception exception)
            {
                // Unchecking each box that was checked raises this method again. Once all three
                // are off, it only closes the sink.
                this.labelOutputWMV.Visible = false;
                this.checkBoxHTTP.Checked = false;
                this.checkBoxMMS.Checked = false;
                this.checkBoxWMVFile.Checked = false;
                MessageBox.Show(this, "Error start network streaming\nPlease check port number and server URL.\n\n" + exception.ToString(), "MediaLooks Vision Mixer");
            }
        }

        /// <summary>
        /// Checking the box with no profile chosen opens the file dialog. Cancelling unchecks the
        /// box, which raises this handler again and turns the bitrate box back on.
        /// </summary>
        private void checkBoxProfile_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBoxProfile.Checked && (this.textBoxProfile.Text.Length == 0))
            {
                if (this.openFileProfile.ShowDialog(this) == DialogResult.OK)
                {
                    // Shows only the file name. The full path stays in openFileProfile, where
                    // UpdateWMVCapture reads it.
                    this.textBoxProfile.Text = Path.GetFileName(this.openFileProfile.FileName);
                }
                else
                {
                    this.checkBoxProfile.Checked = false;
                }
            }
            // The bitrate can be edited only while no profile is used. A running ASF sink picks up
            // the change only at its next restart.
            this.numericBitrate.Enabled = !this.checkBoxProfile.Checked;
        }

        private void buttonBrowseProfile_Click(object sender, EventArgs e)
        {
            if (this.openFileProfile.ShowDialog(this) == DialogResult.OK)
            {
                this.textBoxProfile.Text = this.openFileProfile.FileName;
            }
        }

        private void checkBoxHTTP_CheckedChanged(object sender, EventArgs e)
        {
            this.UpdateWMVCapture();
        }

        private void checkBoxMMS_CheckedChanged(object sender, EventArgs e)
        {
            this.UpdateWMVCapture();
        }

        /// <summary>
        /// Changes only the stored file name. A running WMV capture keeps its file until its boxes
        /// change and the sink restarts.
        /// </summary>
        private void buttonWMVBrowse_Click(object sender, EventArgs e)
        {
            this.saveFileWMV.FileName = this.textBoxWMVFile.Text;
            if (this.saveFileWMV.ShowDialog(this) == DialogResult.OK)
            {
                this.textBoxWMVFile.Text = this.saveFileWMV.FileName;
            }
        }

        private void checkBoxWMVFile_CheckedChanged(object sender, EventArgs e)
        {
            this.UpdateWMVCapture();
        }

        /// <summary>
        /// Creates the DV file sink on first use, closes it on every change, and restarts it on the
        /// chosen file while the box is checked.
        /// </summary>
        private void checkBoxDV_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.m_objDVFileCapture == null)
                {
                    this.m_objDVFileCapture = new DVCAPTURELib.CoDVFileCaptureClass();
                }
                this.m_objDVFileCapture.Close();
                this.labelOutputDV.Visible = false;
                if (this.checkBoxDV.Checked)
                {
                    if (this.textBoxDV.Text == "")
                    {
                        // Cancelling the file dialog unchecks the box, which raises this handler
                        // again, and that call only closes the sink.
                        if (this.saveFileDV.ShowDialog(this) != DialogResult.OK)
                        {
                            this.checkBoxDV.Checked = false;
                            return;
                        }
                        this.textBoxDV.Text = this.saveFileDV.FileName;
                    }
                    this.m_objDVFileCapture.SetFileName(this.textBoxDV.Text, 0);
                    this.m_objDVFileCapture.Init(this.m_objVideoMixer, "MG DV Capture");
                    this.m_objDVFileCapture.Start(0);
                    this.labelOutputDV.Visible = true;
                    this.labelOutputDV.SendToBack();
                    this.labelOutputDV.BringToFront();
                }
            }
            catch (Exception exception)
            {
                this.labelOutputDV.Visible = false;
                this.checkBoxDV.Checked = false;
                MessageBox.Show(this, "Error start DV capturing (file: " + this.textBoxDV.Text + ") - check destination file name.\n\n" + exception.ToString(), "MediaLooks Vision Mixer");
            }
        }

        /// <summary>
        /// Sets the DV file name for the next start. It does not restart a running capture.
        /// </summary>
        private void buttonDVBrowse_Click(object sender, EventArgs e)
        {
            this.saveFileDV.FileName = this.textBoxDV.Text;
            if (this.saveFileDV.ShowDialog(this) == DialogResult.OK)
            {
                this.textBoxDV.Text = this.saveFileDV.FileName;
            }
        }

        /// <summary>
        /// Works like the DV file handler but writes AVI through the MJPEG encoder. It uses the
        /// saveFileDV dialog as well.
        /// </summary>
        private void checkBoxAVIMJPEG_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                MGVIDEOMIXERLib.MG_VID_PROPS ppVidProps;
                MGVIDEOMIXERLib.MG_AUD_PROPS ppAudProps;
                object ppVideoEnc;
                MJPEGENCODERLib.IMLMjpegEncoder encoder;
                if (this.m_objAVIFileCapture == null)
                {
                    this.m_objAVIFileCapture = new AVICAPTURELib.CoAVICaptureClass();
                }
                this.m_objAVIFileCapture.Close();
                this.labelOutputMJPEG.Visible = false;
                if (this.checkBoxAVIMJPEG.Checked)
                {
                    if (this.textBoxMJPEG.Text == "")
                    {
                        if (this.saveFileDV.ShowDialog(this) != DialogResult.OK)
                        {
                            this.checkBoxAVIMJPEG.Checked = false;
                            return;
                        }
                        this.textBoxMJPEG.Text = this.saveFileDV.FileName;
                    }
                    this.m_objAVIFileCapture.SetFileName(this.textBoxMJPEG.Text, 0);
                    // The codec is set before Init.
                    this.m_objAVIFileCapture.SetVideoCodec("MediaLooks MJPEG Encoder");
                    this.m_objAVIFileCapture.Init(this.m_objVideoMixer, "MG AVI Capture");
                    // Reads the mixer's current output format after Init. When it is ARGB32, the
                    // encoder's ARGB32 mode is switched on before Start.
                    this.m_objVideoMixer.GetOutputProps(out ppVidProps, out ppAudProps);
                    if (ppVidProps.fccType == MGVIDEOMIXERLib.eMGFCC.MG_FCC_ARGB32)
                    {
                        this.m_objAVIFileCapture.GetVideoEncoderFilter(out ppVideoEnc, 0);
                        // The encoder filter returned by the sink is cast to the MJPEG encoder
                        // interface. If it does not support that interface, the cast throws and
                        // the catch turns the capture off.
                        encoder = (MJPEGENCODERLib.IMLMjpegEncoder) ppVideoEnc;
                        encoder.SetARGB32Encoding(1);
                    }
                    this.m_objAVIFileCapture.Start(0);
                    this.labelOutputMJPEG.Visible = true;
                    this.labelOutputMJPEG.SendToBack();
                    this.labelOutputMJPEG.BringToFront();
                }
            }
            catch (Exception exception)
            {
                this.labelOutputMJPEG.Visible = false;
                this.checkBoxAVIMJPEG.Checked = false;
                MessageBox.Show(this, "Error start MJPEG capturing (file: " + this.textBoxMJPEG.Text + ") - check destination file name.\n\nNote:\rMediaLooks MJPEG Compressor required\n\n" + exception.ToString(), "MediaLooks Vision Mixer");
            }
        }

        /// <summary>
        /// Uses the same dialog as the DV file, and sets only the MJPEG file name for the next
        /// start.
        /// </summary>
        private void buttonMJPGBrowse_Click(object sender, EventArgs e)
        {
            this.saveFileDV.FileName = this.textBoxMJPEG.Text;
            if (this.saveFileDV.ShowDialog(this) == DialogResult.OK)
            {
                this.textBoxMJPEG.Text = this.saveFileDV.FileName;
            }
        }

        private static List<WeakReference> m_listInstances = new List<WeakReference>();
        /// <summary>
        /// Created once, in InitVidMixer, where its OnEvent handler is also attached. The handlers
        /// on this form that use it are all reached after Form1_Load.
        /// </summary>
        private MGVIDEOMIXERLib.CoMLVideoMixerClass m_objVideoMixer;
        /// <summary>
        /// The DV tape sink is created in InitCapture and used for output type 0.
        /// </summary>
        private DVCAPTURELib.CoDVTapeCaptureClass m_objDVCapture;
        /// <summary>
        /// The DeckLink sink is created in InitCapture. It is used for output type 1 and for line
        /// enumeration.
        /// </summary>
        private MGDECKLINKLib.CoDeckLinkSinkClass m_objDLCapture;
        private MLCAPTUREASFLib.CoMLCaptureASFClass m_objASFCapture;
        private DVCAPTURELib.CoDVFileCaptureClass m_objDVFileCapture;
        private AVICAPTURELib.CoAVICaptureClass m_objAVIFileCapture;
        private RTMPCAPTURELib.CoRTMPCaptureClass m_objRTMPCapture;
        private FormAddFile m_formAddFile;
        private FormMixRect m_formMixRect;
        private FormCamera m_formCamera;
        private string m_sDemoPath;
        /// <summary>
        /// Set when the name dialog is opened.
        /// </summary>
        private bool m_bDirty;
        /// <summary>
        /// True once InitCapture has found at least one output device.
        /// comboRes_SelectedIndexChanged clears it so outputs are listed again.
        /// </summary>
        private bool m_bCaptureInit;
        private int m_nSelStreamOrder;
        /// <summary>
        /// Frame rate of the applied format. It turns 10,000,000-per-second times into frame counts
        /// in RefTime2String and SkipFrames.
        /// </summary>
        private double m_dblRate;
        /// <summary>
        /// True from a left-button press with a stream selected until the matching mouse-up.
        /// </summary>
        private bool m_bOwnUpdateRect;
        /// <summary>
        /// Where the drag began, in form client coordinates.
        /// </summary>
        private Point m_ptDragStart;

        /// <summary>
        /// One resolution choice in comboRes. InitVidMixer copies its fields into the mixer's video
        /// properties, and ToString supplies the label shown in the combo.
        /// </summary>
        public class CResInfo
        {
            public int m_nWidth;
            public int m_nHeight;
            public int m_nAspectX;
            public int m_nAspectY;
            public MGVIDEOMIXERLib.eMGInterlace m_eInterlace;
            public double m_dblRate;
            private string m_sText;

            public CResInfo(int nWidth, int nHeight, int nAspectX, int nAspectY, MGVIDEOMIXERLib.eMGInterlace eInterlace, double dblRate, string sText)
            {
                this.m_nWidth = nWidth;
                this.m_nHeight = nHeight;
                this.m_nAspectX = nAspectX;
                this.m_nAspectY = nAspectY;
                this.m_eInterlace = eInterlace;
                this.m_dblRate = dblRate;
                this.m_sText = sText;
            }

            public override string ToString()
            {
                return this.m_sText;
            }
        }

        /// <summary>
        /// One entry in comboOutput. m_nType is 0 for a DV tape device and 1 for a DeckLink line,
        /// and m_nOutput is the line index.
        /// </summary>
        public class COutputDevInfo
        {
            public int m_nType;
            public string m_sDevice;
            public int m_nOutput;
            private string m_sText;

            public COutputDevInfo(int nType, string sDevice, int nOutput, string sText)
            {
                this.m_nType = nType;
                this.m_sDevice = sDevice;
                this.m_nOutput = nOutput;
                this.m_sText = sText;
            }

            public override string ToString()
            {
                return this.m_sText;
            }
        }

        // Colour values are 0x00BBGGRR, as Win32 keeps them.
        public static Color RGB2Color(int nRGB)
        {
            return ColorTranslator.FromWin32(nRGB);
        }

        /// <summary>
        /// Converts the other way. Win32 colour values have no alpha, so any transparency in the
        /// colour is lost.
        /// </summary>
        public static int Color2RGB(Color color)
        {
            return ColorTranslator.ToWin32(color);
        }

        /// <summary>
        /// Formats a time counted in units of 1/10,000,000 second as hh:mm:ss:ff. For example,
        /// 36,612,000,000 at 25 frames a second is 3661 s plus 2,000,000 units, giving 01:01:01:05.
        /// </summary>
        private string RefTime2String(long time)
        {
            long seconds = time / 10000000L;
            // The frame field comes from the fraction of a second times m_dblRate, truncated.
            // Before m_dblRate is set, it is 0.
            int frames = (int) (((time % 10000000L) * this.m_dblRate) / 10000000.0);
            return string.Format("{0:00}:{1:00}:{2:00}:{3:00}", seconds / 3600L, (seconds / 60L) % 60L, seconds % 60L, frames);
        }

        /// <summary>
        /// Fills the combos before InitVidMixer reads them, then creates the helper forms and the
        /// character generator objects.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            this.FillResolution();
            this.comboBoxKeyType.Items.AddRange(new object[] { "Off", "Internal", "External" });
            // Setting "Off" raises comboBoxKeyType_SelectedIndexChanged, and UpdateOutputDevice
            // returns at once while output is off.
            this.comboBoxKeyType.SelectedIndex = 0;
            // Every value of the DeckLink video input enum becomes an item, so UpdateOutputDevice
            // can cast the selection back.
            foreach (MGDECKLINKLib.eMGDeckLinkVidInput input in Enum.GetValues(typeof(MGDECKLINKLib.eMGDeckLinkVidInput)))
            {
                this.comboBoxKeyInput.Items.Add(input);
            }
            this.comboBoxKeyInput.SelectedIndex = 0;
            this.comboBoxCG_Channel.Items.AddRange(new object[] { "Main", "Channel 1", "Channel 2", "Channel 3", "Channel 4" });
            this.comboBoxCG_Channel.SelectedIndex = 0;
            this.m_sDemoPath = Application.StartupPath;
            this.m_formAddFile = new FormAddFile();
            this.m_formMixRect = new FormMixRect();
            this.m_formCamera = new FormCamera();
            this.m_formCG = new FormCG();
            this.m_objMLCharGen = new MLCHARGENLib.CoMLCharGenClass();
            // Four more generator objects, one for each "Channel" entry in comboBoxCG_Channel.
            this.m_arrMLCharGenChannels = new MLCHARGENLib.CoMLCharGenClass[4];
            for (int i = 0; i < this.m_arrMLCharGenChannels.Length; i++)
            {
                this.m_arrMLCharGenChannels[i] = new MLCHARGENLib.CoMLCharGenClass();
            }
            this.InitVidMixer();
        }

        /// <summary>
        /// Applies the combo selections to the mixer, then refreshes outputs, inputs and scenes.
        /// The refresh runs even if setting the format failed.
        /// </summary>
        private void InitVidMixer()
        {
            try
            {
                // The mixer and its event subscription are created only once, so calling this
                // method again does not attach the handler twice.
                if (this.m_objVideoMixer == null)
                {
                    this.m_objVideoMixer = new MGVIDEOMIXERLib.CoMLVideoMixerClass();
                    this.m_objVideoMixer.OnEvent += new MGVIDEOMIXERLib.OnEventHandler(this.VideoMixer_OnEvent);
                }
                // Assumes comboRes holds a CResInfo selection. When it does not, the cast throws
                // and the format is left as it was.
                CResInfo selectedItem = (CResInfo) this.comboRes.SelectedItem;
                MGVIDEOMIXERLib.MG_VID_PROPS vidProps = new MGVIDEOMIXERLib.MG_VID_PROPS();
                vidProps.nWidth = selectedItem.m_nWidth;
                vidProps.nHeight = selectedItem.m_nHeight;
                vidProps.nAspectX = selectedItem.m_nAspectX;
                vidProps.nAspectY = selectedItem.m_nAspectY;
                vidProps.eInterlace = selectedItem.m_eInterlace;
                vidProps.dblRate = selectedItem.m_dblRate;
                vidProps.fccType = (MGVIDEOMIXERLib.eMGFCC) this.comboFCC.SelectedItem;
                MGVIDEOMIXERLib.MG_AUD_PROPS audProps = new MGVIDEOMIXERLib.MG_AUD_PROPS();
                // The items read "1 ch", "2 ch" and so on.
                audProps.nChannels = this.checkBoxUseAudio.Checked ? int.Parse(this.comboBoxAudioCH.SelectedItem.ToString().Split(' ')[0]) : 0;
                this.m_objVideoMixer.SetOutputProps(ref vidProps, ref audProps);
                // m_dblRate changes only after the mixer has accepted the new format.
                this.m_dblRate = selectedItem.m_dblRate;
            }
            catch (Exception)
            {
            }
            this.InitCapture();
            this.UpdateDeviceList();
            this.UpdateSceneList();
        }

        /// <summary>
        /// Applies the format combos again. The lost-device event also calls it.
        /// </summary>
        private void buttonConfig_Click(object sender, EventArgs e)
        {
            this.InitVidMixer();
        }

        /// <summary>
        /// Rebuilds the mixer output so the audio setting takes effect.
        /// </summary>
        private void checkBoxUseAudio_CheckedChanged(object sender, EventArgs e)
        {
            // The designer checks the box before Form1_Load has made the mixer.
            if (this.m_objVideoMixer != null)
            {
                this.InitVidMixer();
            }
        }

        /// <summary>
        /// Lists the mixer's scenes in order. If the mixer throws, the list is left empty or holds
        /// the names read so far.
        /// </summary>
        private void UpdateSceneList()
        {
            this.listScenes.Items.Clear();
            try
            {
                int count = 0;
                this.m_objVideoMixer.GetScenesCount(out count);
                for (int i = 0; i < count; i++)
                {
                    string name;
                    this.m_objVideoMixer.GetSceneName(i, out name);
                    this.listScenes.Items.Add(name);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Shuts down every sink before the timers stop. The timer ticks run on this UI thread, so
        /// none can fire in between.
        /// </summary>
        private void Form1_Closing(object sender, CancelEventArgs e)
        {
            this.CloseCapture();
            this.timerPos.Enabled = false;
            this.timerStat.Enabled = false;
            this.timerDLOutput.Enabled = false;
        }

        /// <summary>
        /// Returns the Tag of the first selected row, which is the mixer input index. Because the
        /// list is sorted, this can differ from the row's position. Returns -1 when nothing is
        /// selected.
        /// </summary>
        private int GetSelStream()
        {
            if (this.listDevices.SelectedItems.Count > 0)
            {
                return (int) this.listDevices.SelectedItems[0].Tag;
            }
            return -1;
        }

        /// <summary>
        /// Rebuilds the input list from the mixer and keeps the same input selected by its index.
        /// </summary>
        private void UpdateDeviceList()
        {
            int selStream = this.GetSelStream();
            this.listDevices.BeginUpdate();
            // Items are cleared before the mixer is asked, so a failing call leaves the list empty
            // or with the inputs read so far.
            this.listDevices.Items.Clear();
            try
            {
                int count = 0;
                this.m_objVideoMixer.GetInputsCount(out count);
                for (int i = 0; i < count; i++)
                {
                    string name;
                    this.m_objVideoMixer.GetInputName(i, out name);
                    // Column 0 shows the input index and column 1 the name. The Tag keeps the
                    // index for GetSelStream.
                    ListViewItem item = this.listDevices.Items.Add(i.ToString());
                    item.SubItems.Add(name);
                    item.Tag = i;
                    item.Selected = i == selStream;
                }
                // The list follows the mixer's stream order.
                this.listDevices.ListViewItemSorter = new ListViewItemComparer(this.m_objVideoMixer);
                this.listDevices.Sort();
            }
            catch (Exception)
            {
            }
            // EndUpdate is outside the try, so drawing resumes even when the mixer call fails.
            this.listDevices.EndUpdate();
        }

        /// <summary>
        /// Selects or deselects a list row by position, not by input index. Positions outside the
        /// list are ignored.
        /// </summary>
        private void UpdateVidDeviceSelector(int nItem, bool bSelect)
        {
            if ((nItem >= 0) && (nItem < this.listDevices.Items.Count))
            {
                this.listDevices.Items[nItem].Selected = bSelect;
            }
        }

        /// <summary>
        /// Moves the selected stream by nFrames frames from its current position, forward or back,
        /// within 0..duration.
        /// </summary>
        private void SkipFrames(int nFrames)
        {
            try
            {
                int selStream = this.GetSelStream();
                if (selStream >= 0)
                {
                    this.m_objVideoMixer.SetSeekingFile(selStream);
                    MGVIDEOMIXERLib.IMediaSeeking objVideoMixer = this.m_objVideoMixer;
                    long duration = 0L;
                    objVideoMixer.GetDuration(out duration);
                    long time = 0L;
                    objVideoMixer.GetCurrentPosition(out time);
                    // A frame lasts 10,000,000 / rate units: 400,000 at 25 frames a second.
                    time += (long) ((nFrames * 10000000.0) / this.m_dblRate);
                    // Clamps the time to the stream. For example, at 200,000 one frame back at 25
                    // frames a second gives -200,000, so 0 is used.
                    time = Math.Min(Math.Max(time, 0L), duration);
                    objVideoMixer.SetPositions(ref time, 1, ref time, 0);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Steps back 10 frames. The other three buttons step -1, +1 and +10.
        /// </summary>
        private void buttonSkipFrames1_Click(object sender, EventArgs e)
        {
            this.SkipFrames(-10);
        }

        private void buttonSkipFrames2_Click(object sender, EventArgs e)
        {
            this.SkipFrames(-1);
        }

        private void buttonSkipFrames3_Click(object sender, EventArgs e)
        {
            this.SkipFrames(1);
        }

        private void buttonSkipFrames4_Click(object sender, EventArgs e)
        {
            this.SkipFrames(10);
        }

        /// <summary>
        /// Opens FormMixRect for mixing rectangle 0 of the selected input.
        /// </summary>
        private void buttonMixRect_Click(object sender, EventArgs e)
        {
            try
            {
                int selStream = this.GetSelStream();
                if (selStream >= 0)
                {
                    this.m_formMixRect.m_pMLVideoMixer = this.m_objVideoMixer;
                    this.m_formMixRect.m_nStreamNumber = selStream;
                    this.m_formMixRect.m_nRectNumber = 0;
                    this.m_formMixRect.m_pForm1 = this;
                    this.m_formMixRect.Hide();
                    this.m_formMixRect.Show(this);
                    // Init runs after the form is shown and after its fields are set, so it sees
                    // the current stream.
                    this.m_formMixRect.Init();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Starts a drag of the selected input's rectangle when the left button is pressed on the
        /// form itself.
        /// </summary>
        private void Form1_MouseDown(object sender, MouseEventArgs e)
        {
            if ((e.Button == MouseButtons.Left) && (this.GetSelStream() >= 0))
            {
                this.m_ptDragStart = e.Location;
                this.m_bOwnUpdateRect = true;
            }
        }

        /// <summary>
        /// Ends the drag by moving rectangle 0's target of the currently selected stream by the
        /// mouse offset.
        /// </summary>
        private void Form1_MouseUp(object sender, MouseEventArgs e)
        {
            if (this.m_bOwnUpdateRect)
            {
                // The flag is cleared before any mixer call, so a failure cannot leave a drag
                // pending.
                this.m_bOwnUpdateRect = false;
                try
                {
                    int selStream = this.GetSelStream();
                    int rectNumber = 0;
                    MGVIDEOMIXERLib.VM_MIXING_RECT rect;
                    this.m_objVideoMixer.GetInputRect(selStream, rectNumber, out rect);
                    // The offset is the mouse movement in form pixels, added unchanged to all four
                    // target edges. For example, a drag from (10, 10) to (30, 5) shifts the
                    // rectangle by +20 horizontally and -5 vertically.
                    int dx = e.X - this.m_ptDragStart.X;
                    int dy = e.Y - this.m_ptDragStart.Y;
                    rect.rcTarget.left += dx;
                    rect.rcTarget.right += dx;
                    rect.rcTarget.top += dy;
                    rect.rcTarget.bottom += dy;
                    this.m_objVideoMixer.SetInputRect(selStream, ref rectNumber, ref rect);
                }
                catch (Exception)
                {
                }
            }
        }
    }
}
