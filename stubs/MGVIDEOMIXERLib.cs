// Stand-in for the MGVIDEOMIXERLib COM type library: the video mixer engine, a renderer that
// can't be had here. It mixes and draws nothing and decodes no media: it keeps the output format,
// the inputs, their rectangles, masks and scenes, and the internal props it is given. A file input
// plays for one nominal duration (NominalDuration), its position running with the clock.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;

namespace MGVIDEOMIXERLib
{
	public enum eMGInterlace
	{
		MG_PROGRESSIVE = 0,
		MG_FIELD_ODD = 1,
		MG_FIELD_ODD_EVEN = 2
	}

	public enum eMGFCC
	{
		MG_FCC_DEFAULT = 0,
		MG_FCC_UYVY = 0x59565955,
		MG_FCC_HDYC = 0x43594448,
		MG_FCC_YUY2 = 0x32595559,
		MG_FCC_RGB32 = unchecked((int)0xe436eb7e),
		MG_FCC_ARGB32 = 0x773c9ac0
	}

	[Flags]
	public enum eVM_Process
	{
		eVM_PR_VERT_FLIP = 1,
		eVM_PR_HORZ_FLIP = 2,
		eVM_PR_MAINTAIN_CROP_AR = 4,
		eVM_PR_MAINTAIN_LETTERBOX_AR = 8
	}

	public struct MG_VID_PROPS
	{
		public int nWidth;
		public int nHeight;
		public int nAspectX;
		public int nAspectY;
		public eMGInterlace eInterlace;
		public double dblRate;
		public eMGFCC fccType;
	}

	public struct MG_AUD_PROPS
	{
		public int nChannels;
	}

	public struct MG_VID_QUALITY
	{
		public double dblAvgFrameRate;
		public double dblFramesDrawn;
		public double dblJitter;
		public double dblAvgSyncOffset;
		public double dblDevSyncOffset;
		public double dblFramesDroppedInRenderer;
	}

	public struct MG_AUD_QUALITY
	{
		public int nBufferDuration;
		public int nBreakCount;
		public int nDiscontinuities;
		public int nSilenceDup;
		public int nMode;
		public int nBufferFullness;
	}

	public struct tagRECT
	{
		public int left;
		public int top;
		public int right;
		public int bottom;
	}

	public struct VM_MIXING_RECT
	{
		public tagRECT rcSource;
		public tagRECT rcTarget;
		public double dblAlpha;
		public int nBorderWidth;
		public int nBorderColor;
		public double dblViewAngle;
		public double dblHorzAngle;
		public double dblVertAngle;
		public double dblHorzOffset;
		public double dblVertOffset;
		public eVM_Process eProcess;
	}

	public delegate void OnEventHandler(int lEventCode, int lParam1, int lParam2, int lExtParam);

	public interface IMLVideoMixer
	{
		void SetOutputProps(ref MG_VID_PROPS pVidProps, ref MG_AUD_PROPS pAudProps);
		void GetOutputProps(out MG_VID_PROPS ppVidProps, out MG_AUD_PROPS ppAudProps);
		void GetInputRect(int nStream, int nRect, out VM_MIXING_RECT pRect);
		void SetInputRect(int nStream, ref int pnRect, ref VM_MIXING_RECT pRect);
		void SetRectMask(int nStream, int nRect, string bsMask);
		void GetRectMask(int nStream, int nRect, out string pbsMask);
		void LoopStream(int nStream, int bLoop, int nReserved);
		void SetSeekingFile(int nStream);
		void GetVideoQuality(out MG_VID_QUALITY pQuality);
		void GetAudioQuality(out MG_AUD_QUALITY pQuality);
	}

	public interface IMLVideoMixerScene
	{
		void AddCurrentScene(string bsName, string bsProps);
		void SelectScene(string bsName);
		void RemoveScene(string bsName);
		void GetScenesCount(out int pnCount);
		void GetSceneName(int nIndex, out string pbsName);
		void GetStreamOrder(int nStream, out int pnOrder);
	}

	// The calls for the mixer's inputs: their count, names and files.
	public interface IMLVideoMixerConfig
	{
		void GetInputsCount(out int pnCount);
		void GetInputName(int nStream, out string pbsName);
		void SetInputName(int nStream, string bsName);
		void GetInputFile(int nStream, out string pbsFile);
		void SetInputFile(int nStream, string bsFile);
	}

	public interface IMGObject_I
	{
		void GetInternalProps(string bsName, out string pbsValue);
		void SetInternalProps(string bsName, string bsValue);
	}

	public interface IMediaSeeking
	{
		void GetDuration(out long pDuration);
		void GetCurrentPosition(out long pCurrent);
		void SetPositions(ref long pCurrent, int dwCurrentFlags, ref long pStop, int dwStopFlags);
	}

	public class CoMLVideoMixerClass : IMLVideoMixer, IMLVideoMixerScene, IMLVideoMixerConfig, IMGObject_I, IMediaSeeking
	{
		// 100-ns units that every file input plays for.
		public const long NominalDuration = 10L * 10000000L;

		class Input
		{
			public string m_sName;
			public string m_sFile = "";
			public int m_nOrder;
			public bool m_bLoop;
			public long m_llStart;
			public Stopwatch m_clock = Stopwatch.StartNew();
			public List<VM_MIXING_RECT> m_arrRects = new List<VM_MIXING_RECT>();
			public Dictionary<int, string> m_mapMasks = new Dictionary<int, string>();
		}

		class Scene
		{
			public string m_sName;
			public List<List<VM_MIXING_RECT>> m_arrRects = new List<List<VM_MIXING_RECT>>();
			public List<Dictionary<int, string>> m_arrMasks = new List<Dictionary<int, string>>();
		}

		List<Input> m_arrInputs = new List<Input>();
		List<Scene> m_arrScenes = new List<Scene>();
		Dictionary<string, string> m_mapProps = new Dictionary<string, string>();
		MG_VID_PROPS m_vidProps;
		MG_AUD_PROPS m_audProps;
		Stopwatch m_clock = new Stopwatch();
		int m_nSeekingFile = -1;

		public event OnEventHandler OnEvent;

		public CoMLVideoMixerClass()
		{
			// Two capture devices stand for the machine's inputs.
			for (int i = 0; i < 2; i++)
			{
				Input input = new Input();
				input.m_sName = "Camera " + (i + 1);
				input.m_nOrder = i;
				m_arrInputs.Add(input);
			}
			m_mapProps["open-gl"] = "true";
		}

		Input GetInput(int nStream)
		{
			if (nStream < 0 || nStream >= m_arrInputs.Count)
				throw new ArgumentOutOfRangeException("nStream", "No input " + nStream);
			return m_arrInputs[nStream];
		}

		void InputChanged(int nStream)
		{
			if (OnEvent != null)
				OnEvent(1, 0, 0, nStream | (1 << 16));
		}

		public void SetOutputProps(ref MG_VID_PROPS pVidProps, ref MG_AUD_PROPS pAudProps)
		{
			if (pVidProps.nWidth <= 0 || pVidProps.nHeight <= 0 || pVidProps.dblRate <= 0)
				throw new ArgumentException("Invalid output format");
			m_vidProps = pVidProps;
			m_audProps = pAudProps;
			m_clock.Restart();
		}

		public void GetOutputProps(out MG_VID_PROPS ppVidProps, out MG_AUD_PROPS ppAudProps)
		{
			ppVidProps = m_vidProps;
			ppAudProps = m_audProps;
		}

		public void GetInputRect(int nStream, int nRect, out VM_MIXING_RECT pRect)
		{
			Input input = GetInput(nStream);
			if (nRect < 0)
				throw new ArgumentOutOfRangeException("nRect");
			if (nRect < input.m_arrRects.Count)
			{
				pRect = input.m_arrRects[nRect];
				return;
			}
			pRect = new VM_MIXING_RECT();
			pRect.rcSource.right = pRect.rcTarget.right = m_vidProps.nWidth;
			pRect.rcSource.bottom = pRect.rcTarget.bottom = m_vidProps.nHeight;
			pRect.dblAlpha = 1.0;
		}

		public void SetInputRect(int nStream, ref int pnRect, ref VM_MIXING_RECT pRect)
		{
			Input input = GetInput(nStream);
			if (pnRect == -1 || pnRect == input.m_arrRects.Count)
			{
				input.m_arrRects.Add(pRect);
				pnRect = input.m_arrRects.Count - 1;
			}
			else if (pnRect >= 0 && pnRect < input.m_arrRects.Count)
				input.m_arrRects[pnRect] = pRect;
			else
				throw new ArgumentOutOfRangeException("pnRect");
		}

		public void SetRectMask(int nStream, int nRect, string bsMask)
		{
			Input input = GetInput(nStream);
			// A mask that is not one of the shapes is an image file, which must be there to load.
			if (bsMask != "" && bsMask != "RECT" && bsMask != "CIRCLE" && bsMask != "ROUNDED RECT" && !File.Exists(bsMask))
				throw new FileNotFoundException("Can't load mask", bsMask);
			input.m_mapMasks[nRect] = bsMask;
		}

		public void GetRectMask(int nStream, int nRect, out string pbsMask)
		{
			if (!GetInput(nStream).m_mapMasks.TryGetValue(nRect, out pbsMask))
				pbsMask = "";
		}

		public void AddCurrentScene(string bsName, string bsProps)
		{
			Scene scene = new Scene();
			scene.m_sName = bsName;
			foreach (Input input in m_arrInputs)
			{
				scene.m_arrRects.Add(new List<VM_MIXING_RECT>(input.m_arrRects));
				scene.m_arrMasks.Add(new Dictionary<int, string>(input.m_mapMasks));
			}
			int nIndex = m_arrScenes.FindIndex(s => s.m_sName == bsName);
			if (nIndex < 0)
				m_arrScenes.Add(scene);
			else
				m_arrScenes[nIndex] = scene;
		}

		Scene GetScene(string bsName)
		{
			Scene scene = m_arrScenes.Find(s => s.m_sName == bsName);
			if (scene == null)
				throw new ArgumentException("No scene '" + bsName + "'");
			return scene;
		}

		public void SelectScene(string bsName)
		{
			Scene scene = GetScene(bsName);
			for (int i = 0; i < m_arrInputs.Count && i < scene.m_arrRects.Count; i++)
			{
				m_arrInputs[i].m_arrRects = new List<VM_MIXING_RECT>(scene.m_arrRects[i]);
				m_arrInputs[i].m_mapMasks = new Dictionary<int, string>(scene.m_arrMasks[i]);
			}
		}

		public void RemoveScene(string bsName)
		{
			m_arrScenes.Remove(GetScene(bsName));
		}

		public void GetScenesCount(out int pnCount)
		{
			pnCount = m_arrScenes.Count;
		}

		public void GetSceneName(int nIndex, out string pbsName)
		{
			pbsName = m_arrScenes[nIndex].m_sName;
		}

		public void GetStreamOrder(int nStream, out int pnOrder)
		{
			pnOrder = GetInput(nStream).m_nOrder;
		}

		public void GetInputsCount(out int pnCount)
		{
			pnCount = m_arrInputs.Count;
		}

		public void GetInputName(int nStream, out string pbsName)
		{
			pbsName = GetInput(nStream).m_sName;
		}

		public void SetInputName(int nStream, string bsName)
		{
			GetInput(nStream).m_sName = bsName;
			InputChanged(nStream);
		}

		public void GetInputFile(int nStream, out string pbsFile)
		{
			pbsFile = GetInput(nStream).m_sFile;
		}

		public void SetInputFile(int nStream, string bsFile)
		{
			Input input = GetInput(nStream);
			if (bsFile == "")
				return;
			if (!File.Exists(bsFile))
				throw new FileNotFoundException("Can't open file", bsFile);
			input.m_sFile = bsFile;
			if (string.IsNullOrEmpty(input.m_sName))
				input.m_sName = Path.GetFileName(bsFile);
			input.m_llStart = 0;
			input.m_clock.Restart();
			InputChanged(nStream);
		}

		public void LoopStream(int nStream, int bLoop, int nReserved)
		{
			Input input = GetInput(nStream);
			// The position reached so far is kept, so a file stopped at its end stays there.
			input.m_llStart = Position(input);
			input.m_clock.Restart();
			input.m_bLoop = bLoop != 0;
		}

		public void SetSeekingFile(int nStream)
		{
			if (nStream != -1)
				GetInput(nStream);
			m_nSeekingFile = nStream;
		}

		Input SeekingFile()
		{
			if (m_nSeekingFile < 0 || m_arrInputs[m_nSeekingFile].m_sFile == "")
				throw new InvalidOperationException("No file stream to seek");
			return m_arrInputs[m_nSeekingFile];
		}

		static long Position(Input input)
		{
			long llPos = input.m_llStart + input.m_clock.Elapsed.Ticks;
			if (llPos < NominalDuration)
				return llPos;
			return input.m_bLoop ? llPos % NominalDuration : NominalDuration;
		}

		public void GetDuration(out long pDuration)
		{
			SeekingFile();
			pDuration = NominalDuration;
		}

		public void GetCurrentPosition(out long pCurrent)
		{
			pCurrent = Position(SeekingFile());
		}

		/// <summary>
		/// pStop and dwStopFlags are ignored here, and only the low bit of dwCurrentFlags is
		/// tested, so only an absolute seek of the current position has any effect. DirectShow's
		/// IMediaSeeking::SetPositions also sets the stop position and handles relative
		/// positioning.
		/// </summary>
		public void SetPositions(ref long pCurrent, int dwCurrentFlags, ref long pStop, int dwStopFlags)
		{
			Input input = SeekingFile();
			if ((dwCurrentFlags & 1) != 0)
			{
				input.m_llStart = pCurrent;
				input.m_clock.Restart();
			}
		}

		public void GetInternalProps(string bsName, out string pbsValue)
		{
			if (!m_mapProps.TryGetValue(bsName, out pbsValue))
				pbsValue = "";
		}

		public void SetInternalProps(string bsName, string bsValue)
		{
			m_mapProps[bsName] = bsValue;
		}

		public void GetVideoQuality(out MG_VID_QUALITY pQuality)
		{
			pQuality = new MG_VID_QUALITY();
			pQuality.dblAvgFrameRate = m_vidProps.dblRate;
			pQuality.dblFramesDrawn = Math.Floor(m_clock.Elapsed.TotalSeconds * m_vidProps.dblRate);
		}

		public void GetAudioQuality(out MG_AUD_QUALITY pQuality)
		{
			pQuality = new MG_AUD_QUALITY();
			pQuality.nMode = m_audProps.nChannels;
		}
	}
}
