// Stand-in for the RTMPCAPTURELib COM type library: streaming of the mixer's output over RTMP.
// Nothing in the program creates it; it keeps whether it was stopped and closed.
namespace RTMPCAPTURELib
{
	public class CoRTMPCaptureClass
	{
		bool m_bStopped;
		bool m_bClosed;

		public void Stop()
		{
			m_bStopped = true;
		}

		public void Close()
		{
			m_bStopped = true;
			m_bClosed = true;
		}
	}
}
