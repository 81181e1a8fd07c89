/*
 * Sends bearer-authenticated GET requests under a base address and blocks for the JSON reply;
 * query and header pairs come from the public properties of the objects passed.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Json;


namespace CyneLor.SignAndGo.Common
{
	public class ApiClient
	{
		private readonly HttpClient client;

		public ApiClient(string baseUri, string token)
		{
			// The trailing slash keeps the base path, so "settings" resolves to .../api/settings,
			// not .../settings.
			client = new HttpClient { BaseAddress = new Uri(baseUri + "/") };
			client.DefaultRequestHeaders.Add("Authorization", "Bearer " + token);
		}

		protected T GetToPath<T>(string path, object query, object headers)
		{
			if (query != null)
				path += "?" + string.Join("&", query.GetType().GetProperties()
					.Select(p => p.Name + "=" + Uri.EscapeDataString($"{p.GetValue(query)}")));
			var request = new HttpRequestMessage(HttpMethod.Get, path);
			foreach (var p in headers?.GetType().GetProperties() ?? [])
				request.Headers.Add(p.Name, $"{p.GetValue(headers)}");
			// Read even on a refusal, to keep its message.
			return client.Send(request).Content.ReadFromJsonAsync<T>().Result;
		}
	}
}
