/*
 * Holds the part of the main form that connects its controls to their event handlers. The
 * constructor subscribes the form's own load, closing and mouse events, records the instance in a
 * shared weak-reference list, resets state fields and then builds the controls. Each control
 * property below keeps its handler attached to whichever control is currently stored, so assigning
 * a control through the property is what connects it to its handler. Dispose releases the
 * designer's component container before the base form cleans up.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Threading;

namespace MGVideoMixerApp
{
	public partial class Form1 : System.Windows.Forms.Form
	{

		/// <summary>
		/// Form events are subscribed and state fields are set before InitializeComponent runs. Any
		/// handler that fires while controls are being created and assigned therefore sees these
		/// values rather than the type defaults.
		/// </summary>
		public Form1()
		{
			Load += Form1_Load;
			Closing += Form1_Closing;
			MouseDown += Form1_MouseDown;
			MouseUp += Form1_MouseUp;

			// A WeakReference lets the shared list record this form without keeping it alive once
			// nothing else refers to it. Nothing here removes the entry, so the list can hold
			// references whose target has been collected.
			m_listInstances.Add(new WeakReference(this));
			m_bDirty = false;
			m_bCaptureInit = false;
			m_nSelStreamOrder = 0;
			m_dblRate = 25.0;

			m_bOwnUpdateRect = false;

			//This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		//Form overrides dispose to clean up the 
		//component list.
		protected override void Dispose(bool disposing)
		{
			// The component container is released only on an explicit Dispose, when disposing is
			// true. On the finalizer path, other managed objects may already be finalized.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			// The base call runs whether or not disposing is true, so the form's own handle is
			// released on both paths.
			base.Dispose(disposing);
		}

		/// <summary>
		/// The backing field is unhooked before it is replaced and the new value is hooked
		/// afterwards, so only the stored control raises into the form. Assigning the same checkbox
		/// twice unsubscribes and resubscribes it, leaving exactly one subscription rather than
		/// two. Assigning null just detaches the old control.
		/// </summary>
		private System.Windows.Forms.CheckBox checkBoxCGNews
		{
			get { return _checkBoxCGNews; }
			set
			{
				if (_checkBoxCGNews != null)
					_checkBoxCGNews.CheckedChanged -= checkBoxCGNews_CheckedChanged;
				_checkBoxCGNews = value;
				if (_checkBoxCGNews != null)
					_checkBoxCGNews.CheckedChanged += checkBoxCGNews_CheckedChanged;
			}
		}
		private System.Windows.Forms.Button buttonCGBrowseStocks
		{
			get { return _buttonCGBrowseStocks; }
			set
			{
				if (_buttonCGBrowseStocks != null)
					_buttonCGBrowseStocks.Click -= buttonCGBrowseStocks_Click;
				_buttonCGBrowseStocks = value;
				if (_buttonCGBrowseStocks != null)
					_buttonCGBrowseStocks.Click += buttonCGBrowseStocks_Click;
			}
		}
		private System.Windows.Forms.Button buttonCGBrowseWeather
		{
			get { return _buttonCGBrowseWeather; }
			set
			{
				if (_buttonCGBrowseWeather != null)
					_buttonCGBrowseWeather.Click -= buttonCGBrowseWeather_Click;
				_buttonCGBrowseWeather = value;
				if (_buttonCGBrowseWeather != null)
					_buttonCGBrowseWeather.Click += buttonCGBrowseWeather_Click;
			}
		}
		private System.Windows.Forms.CheckBox checkBoxCGStocks
		{
			get { return _checkBoxCGStocks; }
			set
			{
				if (_checkBoxCGStocks != null)
					_checkBoxCGStocks.CheckedChanged -= checkBoxCGStocks_CheckedChanged;
				_checkBoxCGStocks = value;
				if (_checkBoxCGStocks != null)
					_checkBoxCGStocks.CheckedChanged += checkBoxCGStocks_CheckedChanged;
			}
		}
		private System.Windows.Forms.Button buttonCGChangeTitle
		{
			get { return _buttonCGChangeTitle; }
			set
			{
				if (_buttonCGChangeTitle != null)
					_buttonCGChangeTitle.Click -= buttonCGChangeTitle_Click;
				_buttonCGChangeTitle = value;
				if (_buttonCGChangeTitle != null)
					_buttonCGChangeTitle.Click += buttonCGChangeTitle_Click;
			}
		}
		private System.Windows.Forms.CheckBox checkBoxCGTitle
		{
			get { return _checkBoxCGTitle; }
			set
			{
				if (_checkBoxCGTitle != null)
					_checkBoxCGTitle.CheckedChanged -= checkBoxCGTitle_CheckedChanged;
				_checkBoxCGTitle = value;
				if (_checkBoxCGTitle != null)
					_checkBoxCGTitle.CheckedChanged += checkBoxCGTitle_CheckedChanged;
			}
		}
		private System.Windows.Forms.CheckBox checkBoxCGLogo
		{
			get { return _checkBoxCGLogo; }
			set
			{
				if (_checkBoxCGLogo != null)
					_checkBoxCGLogo.CheckedChanged -= checkBoxCGLogo_CheckedChanged;
				_checkBoxCGLogo = value;
				if (_checkBoxCGLogo != null)
					_checkBoxCGLogo.CheckedChanged += checkBoxCGLogo_CheckedChanged;
			}
		}
		private System.Windows.Forms.CheckBox checkBoxAVIMJPEG
		{
			get { return _checkBoxAVIMJPEG; }
			set
			{
				if (_checkBoxAVIMJPEG != null)
					_checkBoxAVIMJPEG.CheckedChanged -= checkBoxAVIMJPEG_CheckedChanged;
				_checkBoxAVIMJPEG = value;
				if (_checkBoxAVIMJPEG != null)
					_checkBoxAVIMJPEG.CheckedChanged += checkBoxAVIMJPEG_CheckedChanged;
			}
		}
		private System.Windows.Forms.Button buttonMJPGBrowse
		{
			get { return _buttonMJPGBrowse; }
			set
			{
				if (_buttonMJPGBrowse != null)
					_buttonMJPGBrowse.Click -= buttonMJPGBrowse_Click;
				_buttonMJPGBrowse = value;
				if (_buttonMJPGBrowse != null)
					_buttonMJPGBrowse.Click += buttonMJPGBrowse_Click;
			}
		}
		private System.Windows.Forms.CheckBox checkBoxUseAudio
		{
			get { return _checkBoxUseAudio; }
			set
			{
				if (_checkBoxUseAudio != null)
					_checkBoxUseAudio.CheckedChanged -= checkBoxUseAudio_CheckedChanged;
				_checkBoxUseAudio = value;
				if (_checkBoxUseAudio != null)
					_checkBoxUseAudio.CheckedChanged += checkBoxUseAudio_CheckedChanged;
			}
		}
		/// <summary>
		/// A Windows Forms timer raises Tick on the UI thread, and only while it is enabled. Its
		/// handler can therefore touch controls directly, but a slow handler stalls the form.
		/// </summary>
		private System.Windows.Forms.Timer timerDLOutput
		{
			get { return _timerDLOutput; }
			set
			{
				if (_timerDLOutput != null)
					_timerDLOutput.Tick -= timerDLOutput_Tick;
				_timerDLOutput = value;
				if (_timerDLOutput != null)
					_timerDLOutput.Tick += timerDLOutput_Tick;
			}
		}
		/// <summary>
		/// Each of the four skip-frame buttons is bound to its own numbered click handler, not a
		/// shared one.
		/// </summary>
		private System.Windows.Forms.Button buttonSkipFrames1
		{
			get { return _buttonSkipFrames1; }
			set
			{
				if (_buttonSkipFrames1 != null)
					_buttonSkipFrames1.Click -= buttonSkipFrames1_Click;
				_buttonSkipFrames1 = value;
				if (_buttonSkipFrames1 != null)
					_buttonSkipFrames1.Click += buttonSkipFrames1_Click;
			}
		}
		private System.Windows.Forms.Button buttonSkipFrames2
		{
			get { return _buttonSkipFrames2; }
			set
			{
				if (_buttonSkipFrames2 != null)
					_buttonSkipFrames2.Click -= buttonSkipFrames2_Click;
				_buttonSkipFrames2 = value;
				if (_buttonSkipFrames2 != null)
					_buttonSkipFrames2.Click += buttonSkipFrames2_Click;
			}
		}
		private System.Windows.Forms.Button buttonSkipFrames3
		{
			get { return _buttonSkipFrames3; }
			set
			{
				if (_buttonSkipFrames3 != null)
					_buttonSkipFrames3.Click -= buttonSkipFrames3_Click;
				_buttonSkipFrames3 = value;
				if (_buttonSkipFrames3 != null)
					_buttonSkipFrames3.Click += buttonSkipFrames3_Click;
			}
		}
		private System.Windows.Forms.Button buttonSkipFrames4
		{
			get { return _buttonSkipFrames4; }
			set
			{
				if (_buttonSkipFrames4 != null)
					_buttonSkipFrames4.Click -= buttonSkipFrames4_Click;
				_buttonSkipFrames4 = value;
				if (_buttonSkipFrames4 != null)
					_buttonSkipFrames4.Click += buttonSkipFrames4_Click;
			}
		}
		/// <summary>
		/// The audio channel combo box is bound to comboRes_SelectedIndexChanged. A change of its
		/// selection runs that handler, so any other control wired to the same handler triggers the
		/// same code.
		/// </summary>
		private System.Windows.Forms.ComboBox comboBoxAudioCH
		{
			get { return _comboBoxAudioCH; }
			set
			{
				if (_comboBoxAudioCH != null)
					_comboBoxAudioCH.SelectedIndexChanged -= comboRes_SelectedIndexChanged;
				_comboBoxAudioCH = value;
				if (_comboBoxAudioCH != null)
					_comboBoxAudioCH.SelectedIndexChanged += comboRes_SelectedIndexChanged;
			}
		}
		/// <summary>
		/// Swapping the timer object through this property moves the Tick subscription to the new
		/// timer. It does not stop or dispose the old one.
		/// </summary>
		private System.Windows.Forms.Timer timerStat
		{
			get { return _timerStat; }
			set
			{
				if (_timerStat != null)
					_timerStat.Tick -= timerStat_Tick;
				_timerStat = value;
				if (_timerStat != null)
					_timerStat.Tick += timerStat_Tick;
			}
		}
		/// <summary>
		/// The checkbox raises CheckedChanged whenever Checked changes, including when it is set
		/// from code. This is separate from the timer above; this code does not link the two.
		/// </summary>
		private System.Windows.Forms.CheckBox checkBoxStat
		{
			get { return _checkBoxStat; }
			set
			{
				if (_checkBoxStat != null)
					_checkBoxStat.CheckedChanged -= checkBoxStat_CheckedChanged;
				_checkBoxStat = value;
				if (_checkBoxStat != null)
					_checkBoxStat.CheckedChanged += checkBoxStat_CheckedChanged;
			}
		}
	}
}
