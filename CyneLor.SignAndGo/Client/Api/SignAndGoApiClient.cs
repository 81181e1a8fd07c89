/*
 * Wraps the signature service's HTTP API: it points the base client at a default URI unless given
 * another, and it exposes GET calls for signature data and settings.
 */
using CyneLor.SignAndGo.Common;


namespace CyneLor.SignAndGo.Client.Api
{
	public class SignAndGoApiClient : ApiClient
	{
		public const string DefaultApiUri = "https://signature-service.example/api";

		public SignAndGoApiClient(string baseUri = null, string token = null)
			: base(baseUri ?? DefaultApiUri, token)
		{
		}

		/// <summary>
		/// Passes a null base URI, so the default address applies.
		/// </summary>
		public SignAndGoApiClient(string token = null)
			: this(null, token)
		{
		}

		public ApiResponse<SignatureResponseModel> Signature(string version)
		{
			// The version is passed inside an anonymous object.
			return GetToPath<ApiResponse<SignatureResponseModel>>("signature", new { version }, null);
		}

		public ApiResponse<SignatureSettings> Settings()
		{
			return GetToPath<ApiResponse<SignatureSettings>>("settings", null, null);
		}
	}
}
