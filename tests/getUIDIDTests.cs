using System;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using Xunit;

public class getUIDIDTests
{
    [Fact]
    public void checkuser()
    {
        HttpListener listener = new HttpListener();
        listener.Prefixes.Add("http://127.0.0.1:8931/");
        listener.Start();
        Task.Run(() =>
        {
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                if (context.Request.Url.AbsolutePath == "/missing") context.Response.StatusCode = 404;
                else context.Response.OutputStream.Write(Encoding.UTF8.GetBytes("7JWI64WV"));
                context.Response.Close();
            }
        });
        getUIDID.getUIDID user = new getUIDID.getUIDID();
        Assert.Equal("7JWI64WV", user.checkuser("http://127.0.0.1:8931/uid"));
        WebException e = Assert.Throws<WebException>(() => user.checkuser("http://127.0.0.1:8931/missing"));
        Assert.Equal(WebExceptionStatus.ProtocolError, e.Status);
        listener.Stop();
    }

    [Fact]
    public void decode()
    {
        getUIDID.getUIDID user = new getUIDID.getUIDID();
        Assert.Equal("안녕", user.decode("7JWI64WV"));
        Assert.Throws<FormatException>(() => user.decode("안녕"));
    }
}
