// Stand-in for the MJPEGENCODERLib COM type library: the MJPEG video encoder. It encodes nothing;
// it keeps the input format it is set to.
namespace MJPEGENCODERLib
{
	public interface IMLMjpegEncoder
	{
		void SetARGB32Encoding(int bEnable);
	}

	public class CoMLMjpegEncoderClass : IMLMjpegEncoder
	{
		bool m_bARGB32;

		public void SetARGB32Encoding(int bEnable)
		{
			m_bARGB32 = bEnable != 0;
		}
	}
}
