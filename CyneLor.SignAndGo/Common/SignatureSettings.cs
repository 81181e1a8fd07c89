/*
 * Settings payload; its Version selects which signature to request.
 */
namespace CyneLor.SignAndGo.Common
{
	public class SignatureSettings
	{
		public string Version { get; set; }
	}
}
