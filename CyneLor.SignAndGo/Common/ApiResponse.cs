/*
 * Reply shape pairing the deserialized payload with a text message.
 */
namespace CyneLor.SignAndGo.Common
{
	public class ApiResponse<T>
	{
		public T Data { get; set; }

		public string Message { get; set; }
	}
}
