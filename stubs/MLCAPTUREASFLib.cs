// Stand-in for the MLCAPTUREASFLib COM type library: WMV/ASF streaming and recording of the mixer's
// output. It encodes nothing: HTTP streaming listens on 127.0.0.1 at the port it is given, push
// streaming checks the server URL and connects to nothing, and file capture creates its file empty.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;

namespace MLCAPTUREASFLib
{
	public struct PUBLISH_PROPS
	{
		public short bFileCapture;
		public string bsFileName;
		public short bHTTPStreaming;
		public int nHTTPPort;
		public short bPushStreaming;
		public string bsServerURL;
	}

	public struct ASF_PROPS
	{
		public string bsASFProfile;
		public int nBitrate;
	}

	public class CoMLCaptureASFClass
	{
		PUBLISH_PROPS m_pubProps;
		ASF_PROPS m_asfProps;
		object m_pSource;
		TcpListener m_listener;
		FileStream m_file;

		public void SetPublishProps(ref PUBLISH_PROPS pPubProps)
		{
			m_pubProps = pPubProps;
		}

		public void GetASFProps(out ASF_PROPS ppProps)
		{
			ppProps = m_asfProps;
		}

		public void SetASFProps(ref ASF_PROPS pProps)
		{
			if (!string.IsNullOrEmpty(pProps.bsASFProfile) && !File.Exists(pProps.bsASFProfile))
				throw new FileNotFoundException("Can't load profile", pProps.bsASFProfile);
			m_asfProps = pProps;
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
			try
			{
				if (m_pubProps.bPushStreaming != 0 && !Uri.IsWellFormedUriString(m_pubProps.bsServerURL, UriKind.Absolute))
					throw new UriFormatException("Invalid server URL '" + m_pubProps.bsServerURL + "'");
				if (m_pubProps.bHTTPStreaming != 0)
				{
					m_listener = new TcpListener(IPAddress.Loopback, m_pubProps.nHTTPPort);
					m_listener.Start();
				}
				if (m_pubProps.bFileCapture != 0)
					m_file = File.Create(m_pubProps.bsFileName);
			}
			catch (Exception)
			{
				Close();
				throw;
			}
		}

		public void Stop()
		{
			if (m_listener != null)
				m_listener.Stop();
			m_listener = null;
			if (m_file != null)
				m_file.Flush();
		}

		public void Close()
		{
			Stop();
			if (m_file != null)
				m_file.Dispose();
			m_file = null;
			m_pSource = null;
		}
	}
}
