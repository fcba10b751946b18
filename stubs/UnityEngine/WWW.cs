// Stand-in for the Unity engine: WWW does a real HTTP GET (through the http_proxy setting, when set).
using System;
using System.Collections;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;

namespace UnityEngine
{
	public abstract class CustomYieldInstruction : IEnumerator
	{
		public abstract bool keepWaiting { get; }
		public object Current => null;
		public bool MoveNext() => keepWaiting;
		public void Reset() { }
	}

	public class WWW : CustomYieldInstruction
	{
		readonly Task<(string text, string error)> request;

		public WWW(string url)
		{
			// The request starts at construction; each keepWaiting check here blocks for up to 50
			// ms, while Unity's returns at once.
			request = Get(url);
		}

		static async Task<(string, string)> Get(string url)
		{
			string proxy = Environment.GetEnvironmentVariable("http_proxy");
			HttpClientHandler handler = new HttpClientHandler { UseProxy = !string.IsNullOrEmpty(proxy), Proxy = string.IsNullOrEmpty(proxy) ? null : new WebProxy(proxy) };
			using HttpClient client = new HttpClient(handler) { Timeout = TimeSpan.FromSeconds(10) };
			try
			{
				HttpResponseMessage response = await client.GetAsync(url).ConfigureAwait(false);
				string body = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
				return response.IsSuccessStatusCode ? (body, null) : (body, (int)response.StatusCode + " " + response.ReasonPhrase);
			}
			catch (Exception ex)
			{
				return ("", ex.GetBaseException().Message);
			}
		}

		/// <summary>Waits for the answer, as the coroutine that yields this object does.</summary>
		public override bool keepWaiting => !request.Wait(TimeSpan.FromMilliseconds(50));
		public string text => request.Result.text;
		public string error => request.Result.error;
	}
}
