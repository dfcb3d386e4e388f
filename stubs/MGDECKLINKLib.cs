// Stand-in for the MGDECKLINKLib COM type library: output of the mixer to an SDI card. There is
// no card here: one stand-in device with two output lines is listed, and the sink keeps the device,
// line, keying and running state it is given. Its buffer figures follow that running state.
using System;

namespace MGDECKLINKLib
{
	public enum eMGDeviceType
	{
		MG_SDI_INPUT = 0,
		MG_SDI_OUTPUT = 1
	}

	public enum eMGDeckLinkVidInput
	{
		MG_DL_VID_INPUT_SDI = 0,
		MG_DL_VID_INPUT_HDMI = 1,
		MG_DL_VID_INPUT_COMPONENT = 2,
		MG_DL_VID_INPUT_COMPOSITE = 3,
		MG_DL_VID_INPUT_SVIDEO = 4
	}

	public struct MG_MLMUX_BUFFERS
	{
	}

	public struct MG_MLSOURCE_BUFFERS
	{
		public int nVideoBuffered;
		public int nVideoBuffers;
		public int nVideoBuffersUsed;
		public int nAudioBuffered;
		public int nAudioBuffers;
		public int nAudioBuffersUsed;
	}

	public class CoDeckLinkSinkClass
	{
		const string DeviceName = "Stand-in SDI Device";
		static readonly string[] s_arrLines = { "Output 1", "Output 2" };
		// Queue sizes of the stand-in's buffers.
		const int VideoBuffers = 4;
		const int AudioBuffers = 8;

		string m_sDevice;
		int m_nLine;
		object m_pSource;
		bool m_bRunning;
		int m_nAlphaBlendModeOn = -1;
		int m_nAlphaLevel;
		eMGDeckLinkVidInput m_eVideoInput;

		static void CheckType(eMGDeviceType eType)
		{
			if (eType != eMGDeviceType.MG_SDI_OUTPUT)
				throw new ArgumentException("No device of type " + eType);
		}

		public void GetAvailableDeviceCount(out int pnCount, eMGDeviceType eType)
		{
			pnCount = eType == eMGDeviceType.MG_SDI_OUTPUT ? 1 : 0;
		}

		public void GetDeviceName(int nIndex, out string pbsName, eMGDeviceType eType)
		{
			CheckType(eType);
			if (nIndex != 0)
				throw new ArgumentOutOfRangeException("nIndex");
			pbsName = DeviceName;
		}

		public void SetDevice(string bsName, eMGDeviceType eType)
		{
			CheckType(eType);
			if (bsName != DeviceName)
				throw new ArgumentException("No SDI device '" + bsName + "'");
			m_sDevice = bsName;
		}

		public void GetLinesCount(out int pnLineCount, eMGDeviceType eType)
		{
			CheckType(eType);
			if (m_sDevice == null)
				throw new InvalidOperationException("No device selected");
			pnLineCount = s_arrLines.Length;
		}

		public void GetLineName(int nLine, out string pbsName, eMGDeviceType eType)
		{
			GetLinesCount(out int nCount, eType);
			pbsName = s_arrLines[nLine];
		}

		public void SetLine(int nLine, eMGDeviceType eType)
		{
			GetLinesCount(out int nCount, eType);
			if (nLine < 0 || nLine >= nCount)
				throw new ArgumentOutOfRangeException("nLine");
			m_nLine = nLine;
		}

		public void Init(object pSource, string bsName)
		{
			if (pSource == null)
				throw new ArgumentNullException("pSource");
			if (m_sDevice == null)
				throw new InvalidOperationException("No device selected");
			m_pSource = pSource;
		}

		public void Start(int nMode)
		{
			if (m_pSource == null)
				throw new InvalidOperationException("Not initialised");
			m_bRunning = true;
		}

		public void Stop()
		{
			m_bRunning = false;
		}

		public void Close()
		{
			m_bRunning = false;
			m_pSource = null;
		}

		public void set_AlphaBlendModeOff()
		{
			m_nAlphaBlendModeOn = -1;
		}

		public int AlphaBlendModeOn
		{
			set { m_nAlphaBlendModeOn = value; }
		}

		public int AlphaLevel
		{
			set { m_nAlphaLevel = value; }
		}

		public eMGDeckLinkVidInput VideoInput
		{
			set { m_eVideoInput = value; }
		}

		public void GetBufferingInfo(out MG_MLMUX_BUFFERS pMuxBuffers, out MG_MLSOURCE_BUFFERS pSourceBuffers)
		{
			if (m_pSource == null)
				throw new InvalidOperationException("Not initialised");
			pMuxBuffers = new MG_MLMUX_BUFFERS();
			pSourceBuffers = new MG_MLSOURCE_BUFFERS();
			pSourceBuffers.nVideoBuffers = VideoBuffers;
			pSourceBuffers.nAudioBuffers = AudioBuffers;
			// A running sink keeps its queues full and sends one buffer of each at a time.
			if (m_bRunning)
			{
				pSourceBuffers.nVideoBuffered = VideoBuffers;
				pSourceBuffers.nAudioBuffered = AudioBuffers;
				pSourceBuffers.nVideoBuffersUsed = 1;
				pSourceBuffers.nAudioBuffersUsed = 1;
			}
		}
	}
}
