// Stand-in for the Web2Pay payment gateway service: a small SOAP server on 127.0.0.1 that answers
// RequestNoCardRead from its input. It approves a request from its merchant id and validation
// code whose card number passes the Luhn check and whose YYMM expiry has not passed, capturing
// the requested amount in the requested currency; otherwise it returns a non-zero code and text.
// Usage: Web2PayGateway.exe PORT MERCHANT-ID VALIDATION-CODE
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Security;
using System.Threading;
using System.Xml;

namespace Web2PayGateway
{
	public class Gateway
	{
		const string Ns = "urn:web2pay:pay2";
		readonly string ms_MerchantId, ms_ValidationCode;
		readonly HttpListener mk_Listener = new HttpListener();
		/// <summary>Where each request and its answer are printed.</summary>
		public TextWriter Log = Console.Out;

		public Gateway(string merchantId, string validationCode)
		{
			ms_MerchantId = merchantId;
			ms_ValidationCode = validationCode;
		}

		public static int Main(string[] args)
		{
			if (args.Length != 3)
			{
				Console.Error.WriteLine("usage: Web2PayGateway.exe PORT MERCHANT-ID VALIDATION-CODE");
				return 2;
			}
			new Gateway(args[1], args[2]).Start(int.Parse(args[0]));
			Console.WriteLine("Web2Pay gateway on http://127.0.0.1:" + args[0] + "/ (merchant " + args[1] + "); Ctrl+C stops it");
			Thread.Sleep(Timeout.Infinite);
			return 0;
		}

		public void Start(int port)
		{
			mk_Listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
			mk_Listener.Start();
			new Thread(Serve) { IsBackground = true }.Start();
		}

		public void Stop()
		{
			mk_Listener.Close();
		}

		void Serve()
		{
			while (true)
			{
				HttpListenerContext ctx;
				try { ctx = mk_Listener.GetContext(); }
				catch (Exception) { return; }
				XmlDocument request = new XmlDocument();
				try { request.Load(ctx.Request.InputStream); }
				catch (XmlException) { ctx.Response.StatusCode = 400; ctx.Response.Close(); continue; }
				XmlNamespaceManager ns = new XmlNamespaceManager(request.NameTable);
				ns.AddNamespace("w", Ns);
				Func<string, string> arg = name => request.SelectSingleNode("//w:RequestNoCardRead/w:" + name, ns)?.InnerText ?? "";
				string amount = arg("transactionAmount"), currency = arg("currency");
				int code; string text;
				Decide(arg("merchantId"), arg("validationCode"), arg("cardNumber"), arg("cardValidDate"), amount, out code, out text);
				Log.WriteLine("RequestNoCardRead id {0}: card {1}, expiry {2}, amount {3} {4}, category \"{5}\" -> {6} {7}",
					arg("transactionId"), arg("cardNumber"), arg("cardValidDate"), amount, currency, arg("merchantCategory"), code, text);
				string body = "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>"
					+ "<RequestNoCardReadResponse xmlns=\"" + Ns + "\"><RequestNoCardReadResult>"
					+ "<ReturnCode>" + code + "</ReturnCode><ReturnText>" + SecurityElement.Escape(text) + "</ReturnText>"
					+ "<CaptureAmount>" + (code == 0 ? amount : "0") + "</CaptureAmount><Currency>" + SecurityElement.Escape(currency) + "</Currency>"
					+ "</RequestNoCardReadResult></RequestNoCardReadResponse></soap:Body></soap:Envelope>";
				byte[] bytes = Encoding.UTF8.GetBytes(body);
				ctx.Response.ContentType = "text/xml; charset=utf-8";
				ctx.Response.ContentLength64 = bytes.Length;
				ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
				ctx.Response.Close();
			}
		}


		void Decide(string merchantId, string validationCode, string number, string expiry, string amount, out int code, out string text)
		{
			long minor;
			int yy, mm;
			if (merchantId != ms_MerchantId || validationCode != ms_ValidationCode)
			{ code = 1; text = "Unknown merchant or wrong validation code"; }
			else if (!Luhn(number))
			{ code = 2; text = "Invalid card number"; }
			else if (expiry.Length != 4 || !int.TryParse(expiry.Substring(0, 2), out yy) || !int.TryParse(expiry.Substring(2), out mm) || mm < 1 || mm > 12
				|| (2000 + yy) * 12 + mm < DateTime.Now.Year * 12 + DateTime.Now.Month)
			{ code = 3; text = "Card expired"; }
			else if (!long.TryParse(amount, out minor) || minor <= 0)
			{ code = 4; text = "Invalid amount"; }
			else
			{ code = 0; text = "Approved"; }
		}

		static bool Luhn(string number)
		{
			int sum = 0;
			bool twice = false;
			if (number.Length < 12) return false;
			for (int i = number.Length - 1; i >= 0; i--, twice = !twice)
			{
				if (!char.IsDigit(number[i])) return false;
				int d = (number[i] - '0') * (twice ? 2 : 1);
				sum += d > 9 ? d - 9 : d;
			}
			return sum % 10 == 0;
		}
	}
}
