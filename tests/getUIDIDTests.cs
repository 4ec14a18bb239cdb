/*
 * Checks getUIDID against a local HttpListener: checkuser returns the served body or throws
 * WebException on a 404, and decode maps that body to the asserted text.
 */
using System;
using System.Net;
using System.Threading.Tasks;
using Xunit;

public class getUIDIDTests
{
    [Fact]
    public void checkuser()
    {
        string url = "http://127.0.0.1:8931/";
        HttpListener listener = new HttpListener();
        listener.Prefixes.Add(url);
        listener.Start();
        Task.Run(() =>
        {
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                // Any other path still gets the same body, but with status 404, which checkuser
                // must surface as a WebException.
                if (context.Request.RawUrl != "/uid") context.Response.StatusCode = 404;
                context.Response.OutputStream.Write("7JWI64WV"u8);
                context.Response.Close();
            }
        });
        getUIDID.getUIDID user = new getUIDID.getUIDID();
        Assert.Equal("7JWI64WV", user.checkuser(url + "uid"));
        Assert.Throws<WebException>(() => user.checkuser(url + "missing"));
    }

    [Fact]
    public void decode()
    {
        getUIDID.getUIDID user = new getUIDID.getUIDID();
        Assert.Equal("안녕", user.decode("7JWI64WV"));
        // Text that is not in the encoded form must raise FormatException.
        Assert.Throws<FormatException>(() => user.decode("안녕"));
    }
}
