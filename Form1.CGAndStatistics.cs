/*
 * Drives the character-generator overlays, the quality readouts and the camera dialog for the
 * mixer form. Check boxes and buttons send a composition name and field string to
 * m_objMLCharGen.CompositionsDisplay, with the show time's sign taken from the matching check box.
 * The config button chooses which generator object FormCG edits. The statistics timer polls the
 * mixer for video and audio quality, and the camera button opens its form only when the mixer
 * reports an "open-gl" property of "true".
 */
using System;
using System.Collections;
using System.Windows.Forms;
using MGVIDEOMIXERLib;
using MLCHARGENLib;
using MJPEGENCODERLib;
using MGDECKLINKLib;
using DVCAPTURELib;
using AVICAPTURELib;
using MLCAPTUREASFLib;
using RTMPCAPTURELib;

namespace MGVideoMixerApp
{
	/// <summary>
	/// Summary description for Form1.
	/// </summary>
	
	public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Sorts ListView items by the scene's stream order, using each item's Tag as an int stream
		/// id; for example, orders 3 and 1 return 1, so x sorts after y.
		/// </summary>
		public class ListViewItemComparer : System.Collections.IComparer
		{
			MGVIDEOMIXERLib.IMLVideoMixerScene m_pVideoMixerScene;

			public ListViewItemComparer(MGVIDEOMIXERLib.IMLVideoMixerScene pVideoMixerScene)
			{
				m_pVideoMixerScene = pVideoMixerScene;
			}

			public int Compare(Object x, Object y)
			{
				try
				{
					int nOrder1 = 0;
					// Throws if a Tag is not a boxed int, which lands in the catch below.
					m_pVideoMixerScene.GetStreamOrder((int)(((ListViewItem)x).Tag),out nOrder1);
					int nOrder2 = 0;
					m_pVideoMixerScene.GetStreamOrder((int)(((ListViewItem)y).Tag),out nOrder2);

					return ((nOrder1 > nOrder2)? 1 : 
						    (nOrder1 == nOrder2)? 0 : -1);
				}

				catch(Exception)
				{
				}

				// Reached only when a lookup throws; x is then reported as smaller whatever y is.
				return (-1);
			}
		}

		private delegate void VideoMixer_OnEvent_Callback(int _lEventCode, int _lParam1, int _lParam2, int _lExtParam);

		private MLCHARGENLib.CoMLCharGenClass m_objMLCharGen;
		/// <summary>
		/// buttonCGConfig indexes this array with the combo index minus one, so combo entries 1 to
		/// 4 map to elements 0 to 3.
		/// </summary>
		private MLCHARGENLib.CoMLCharGenClass[] m_arrMLCharGenChannels;
		private FormCG m_formCG;

		// Shows the composition when the box is checked and hides it when it is cleared.
		private void DisplayComposition(string sName, string sFields, CheckBox checkBox)
		{
			try
			{
				// The sign carries the check box state, while the last argument always gets the
				// unsigned time: with 0.5 entered, a cleared box passes -0.5 and 0.5.
				double dblShowTime = (double)numericEnterTime.Value;
				if (!checkBox.Checked) dblShowTime = -dblShowTime;

				m_objMLCharGen.CompositionsDisplay(sName,sFields,dblShowTime,0.0,(double)numericEnterTime.Value);
			}

			catch(Exception)
			{
				// After a failure the box is disabled, so that composition can no longer be
				// toggled.
				checkBox.Enabled = false;
			}
		}

		private void checkBoxCGNews_CheckedChanged(object sender, System.EventArgs e)
		{
			DisplayComposition("news","",checkBoxCGNews);
		}

		private void checkBoxCGStocks_CheckedChanged(object sender, System.EventArgs e)
		{
			DisplayComposition("stocks-n-weather","",checkBoxCGStocks);
		}

		private void checkBoxCGTitle_CheckedChanged(object sender, System.EventArgs e)
		{
			DisplayComposition("title","",checkBoxCGTitle);
		}

		private void buttonCGChangeTitle_Click(object sender, System.EventArgs e)
		{
			// The text is inserted as typed, giving title::text='Hello' for "Hello", and the title
			// box's current state decides the show time's sign.
			DisplayComposition("title","title::text='" + textBoxCGTitle.Text + "'",checkBoxCGTitle);
		}

		private void checkBoxCGLogo_CheckedChanged(object sender, System.EventArgs e)
		{
			DisplayComposition("logo","",checkBoxCGLogo);
		}

		private void buttonCGBrowseWeather_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog openFile = new OpenFileDialog();
			openFile.InitialDirectory = m_sDemoPath;
			openFile.Filter = "Text Files (*.txt)|*.txt";

			// Cancelling the dialog leaves the composition untouched.
			if (openFile.ShowDialog(this) != DialogResult.OK) return;

			try
			{
				double dblShowTime = (double)numericEnterTime.Value;
				// Weather belongs to the stocks-n-weather composition, so the stocks box supplies
				// the sign and is the one disabled on failure.
				if (!checkBoxCGStocks.Checked) dblShowTime = -dblShowTime;

				string sFields = "weather::content='" + openFile.FileName + "'";
				m_objMLCharGen.CompositionsDisplay("stocks-n-weather",sFields,dblShowTime,0.0,(double)numericEnterTime.Value);
			}

			catch(Exception)
			{
				checkBoxCGStocks.Enabled = false;
			}
		}

		private void buttonCGBrowseStocks_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog openFile = new OpenFileDialog();
			openFile.InitialDirectory = m_sDemoPath;
			openFile.Filter = "Text Files (*.txt)|*.txt";

			if (openFile.ShowDialog(this) != DialogResult.OK) return;

			try
			{
				double dblShowTime = (double)numericEnterTime.Value;
				if (!checkBoxCGStocks.Checked) dblShowTime = -dblShowTime;

				// Same composition as the weather button, but the file path goes into the stocks
				// field.
				string sFields = "stocks::content='" + openFile.FileName + "'";
				m_objMLCharGen.CompositionsDisplay("stocks-n-weather",sFields,dblShowTime,0.0,(double)numericEnterTime.Value);
			}

			catch(Exception)
			{
				checkBoxCGStocks.Enabled = false;
			}
		}

		private void buttonCGBrowseNews_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog openFile = new OpenFileDialog();
			openFile.InitialDirectory = m_sDemoPath;
			openFile.Filter = "Text Files (*.txt)|*.txt";

			if (openFile.ShowDialog(this) != DialogResult.OK) return;

			try
			{
				double dblShowTime = (double)numericEnterTime.Value;
				if (!checkBoxCGNews.Checked) dblShowTime = -dblShowTime;
				
				string sFields = "news::content='" + openFile.FileName + "'";
				m_objMLCharGen.CompositionsDisplay("news",sFields,dblShowTime,0.0,(double)numericEnterTime.Value);
			}

			catch(Exception)
			{
				checkBoxCGNews.Enabled = false;
			}
		}

		private void buttonCGConfig_Click(object sender, System.EventArgs e)
		{
			// Index 0 and any index above 4 fall back to m_objMLCharGen; index 2 selects
			// m_arrMLCharGenChannels[1].
			if (comboBoxCG_Channel.SelectedIndex != 0 && comboBoxCG_Channel.SelectedIndex <= 4)
			{
				m_formCG.m_pMLCharGen = m_arrMLCharGenChannels[comboBoxCG_Channel.SelectedIndex-1];
			}

			else
			{
				m_formCG.m_pMLCharGen = m_objMLCharGen;
			}
		
			// Hide then Show(this) reopens the form with this owner even if it is already visible,
			// and the lists refresh only after m_pMLCharGen is set, so they read the chosen
			// generator.
			m_formCG.Hide();
			m_formCG.Show(this);
			m_formCG.UpdateList();
			m_formCG.UpdateCompositionsList();
		}

		private void timerStat_Tick(object sender, System.EventArgs e)
		{
			try
			{
				// Video and audio are queried in separate try blocks, so one failing leaves the
				// other label updating, while the failing label keeps its previous text.
				MGVIDEOMIXERLib.MG_VID_QUALITY videoQuality;
				m_objVideoMixer.GetVideoQuality(out videoQuality);

				// "00.00" pads to two integer digits and rounds to two decimals, so 5.678 shows as
				// "05.68", and "00000" turns 123 frames into "00123".
				labelVidQ.Text = "  Rate: "   + videoQuality.dblAvgFrameRate.ToString("00.00") +
					             "   Frames: " + videoQuality.dblFramesDrawn.ToString("00000") +
								 "   Jitter: " + videoQuality.dblJitter.ToString("00.00") +
								 "   AS Off: " + videoQuality.dblAvgSyncOffset.ToString("00.00") +
				                 "   DS Off: " + videoQuality.dblDevSyncOffset.ToString("00.00") +
                				 "   Dropped: "+ videoQuality.dblFramesDroppedInRenderer.ToString("00");
			}

			catch(Exception)
			{
			}

			try
			{
				MGVIDEOMIXERLib.MG_AUD_QUALITY audioQuality;
				m_objVideoMixer.GetAudioQuality(out audioQuality);

				labelAudQ.Text = "  Buffer: " + audioQuality.nBufferDuration + " msec" + 
					             "   Break Count: " + audioQuality.nBreakCount +
								 "   Disc: " + audioQuality.nDiscontinuities +
								 "   Silence: " + audioQuality.nSilenceDup + " msec" + 
								 "   Mode: " + audioQuality.nMode +
								 "   Fullness: " + audioQuality.nBufferFullness + "%";
			}

			catch(Exception)
			{
			}
		}

		private void checkBoxStat_CheckedChanged(object sender, System.EventArgs e)
		{
			// Sending each label back and then to the front places it above the other controls,
			// with labelAudQ ending on top.
			labelVidQ.SendToBack();
			labelVidQ.BringToFront();
			labelAudQ.SendToBack();
			labelAudQ.BringToFront();
			labelVidQ.Visible = checkBoxStat.Checked;
			labelAudQ.Visible = checkBoxStat.Checked;
			// Polling runs only while the labels are shown.
			timerStat.Enabled = checkBoxStat.Checked;
		}

		private void buttonCamera_Click(object sender, System.EventArgs e)
		{
			// The mixer is assigned first because the property read below goes through the form's
			// field.
			m_formCamera.m_pMixerObject = m_objVideoMixer;

			string sOpenGL;
			m_formCamera.m_pMixerObject.GetInternalProps("open-gl",out sOpenGL);

			// Any value other than exactly "true", including an empty one, stops here.
			if (sOpenGL != "true")
			{
				MessageBox.Show(this,"Only GPU accelerated version of Vision Mixer support 'Camera Position'","AlnoDex Vision Mixer",MessageBoxButtons.OK,MessageBoxIcon.Information);
				return;
			}

			m_formCamera.Hide();
			m_formCamera.Show(this);
			// Properties are refreshed after the form is shown, once the mixer object is in place.
			m_formCamera.UpdateProperties();
		}
	}
}
