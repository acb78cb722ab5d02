// Plain stand-in for the game engine: only the members the game's scripts call.
using System;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace UnityEngine
{
	public class WWW : IDisposable
	{
		private static readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(10) };

		private readonly CancellationTokenSource cancel = new CancellationTokenSource();

		private volatile bool done;

		private string body = "";

		private string failure;

		public WWW(string url)
		{
			// Only http and https are fetched, and any other URL fails at once, whereas Unity's
			// WWW also loads file URLs.
			if (!Uri.TryCreate(url, UriKind.Absolute, out Uri uri) || (uri.Scheme != Uri.UriSchemeHttp && uri.Scheme != Uri.UriSchemeHttps))
			{
				failure = "Invalid URL: " + url;
				done = true;
				return;
			}
			Task.Run(() => Fetch(uri));
		}

		public bool isDone => done;

		public string text => done ? body : "";

		public string error => done ? failure : null;

		private async Task Fetch(Uri uri)
		{
			try
			{
				using (HttpResponseMessage response = await client.GetAsync(uri, cancel.Token))
				{
					if (response.IsSuccessStatusCode)
					{
						body = await response.Content.ReadAsStringAsync(cancel.Token);
					}
					else
					{
						failure = (int)response.StatusCode + " " + response.ReasonPhrase;
					}
				}
			}
			catch (Exception e)
			{
				body = "";
				failure = e.Message;
			}
			done = true;
		}

		public void Dispose()
		{
			cancel.Cancel();
		}

		public static string EscapeURL(string s) => WebUtility.UrlEncode(s);
	}
}
