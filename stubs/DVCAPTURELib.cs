// Stand-in for the DVCAPTURELib COM type library: output of the mixer to a DV tape device and to a
// DV file. There is no DV device here: one stand-in device is listed and kept, and the file sink
// creates its file empty, as it encodes nothing.
using System;
using System.IO;

namespace DVCAPTURELib
{
	public class CoDVTapeCaptureClass
	{
		const string DeviceName = "Stand-in DV Device";

		string m_sDevice;
		object m_pSource;
		bool m_bRunning;

		public void GetAvailableDeviceCount(out int pnCount)
		{
			pnCount = 1;
		}

		public void GetDeviceName(int nIndex, out string ppszName)
		{
			if (nIndex != 0)
				throw new ArgumentOutOfRangeException("nIndex");
			ppszName = DeviceName;
		}

		public void SelectDevice(string pszName)
		{
			if (pszName != DeviceName)
				throw new ArgumentException("No DV device '" + pszName + "'");
			m_sDevice = pszName;
		}

		public void Init(object pSource, string bsName)
		{
			if (pSource == null)
				throw new ArgumentNullException("pSource");
			m_pSource = pSource;
		}

		public void Start(int nMode)
		{
			if (m_sDevice == null || m_pSource == null)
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
	}

	public class CoDVFileCaptureClass
	{
		string m_sFileName;
		object m_pSource;
		FileStream m_file;

		public void SetFileName(string bsFileName, int nReserved)
		{
			m_sFileName = bsFileName;
		}

		public void Init(object pSource, string bsName)
		{
			if (pSource == null)
				throw new ArgumentNullException("pSource");
			m_pSource = pSource;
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
		}
	}
}
