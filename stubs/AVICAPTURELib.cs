// Stand-in for the AVICAPTURELib COM type library: recording of the mixer's output to an AVI file
// through a video codec. It encodes nothing: Start creates the file empty, and the codec's encoder
// is the MJPEGENCODERLib stand-in.
using System;
using System.IO;

namespace AVICAPTURELib
{
	public class CoAVICaptureClass
	{
		string m_sFileName;
		string m_sVideoCodec;
		object m_pSource;
		MJPEGENCODERLib.CoMLMjpegEncoderClass m_pEncoder;
		FileStream m_file;

		public void SetFileName(string bsFileName, int nReserved)
		{
			m_sFileName = bsFileName;
		}

		public void SetVideoCodec(string bsCodec)
		{
			m_sVideoCodec = bsCodec;
		}

		public void Init(object pSource, string bsName)
		{
			if (pSource == null)
				throw new ArgumentNullException("pSource");
			m_pSource = pSource;
			m_pEncoder = new MJPEGENCODERLib.CoMLMjpegEncoderClass();
		}

		public void GetVideoEncoderFilter(out object ppVideoEnc, int nReserved)
		{
			if (m_pEncoder == null)
				throw new InvalidOperationException("Not initialised");
			ppVideoEnc = m_pEncoder;
		}

		public void Start(int nMode)
		{
			if (m_pSource == null)
				throw new InvalidOperationException("Not initialised");
			m_file = File.Create(m_sFileName);
		}

		public void Stop()
		{
			if (m_file != null)
				m_file.Flush();
		}

		public void Close()
		{
			if (m_file != null)
				m_file.Dispose();
			m_file = null;
			m_pSource = null;
			m_pEncoder = null;
		}
	}
}
