/*
 * Payload of a signature reply, holding the signature as HTML.
 */
namespace CyneLor.SignAndGo.Common
{
	public class SignatureResponseModel
	{
		public string Html { get; set; }
	}
}
