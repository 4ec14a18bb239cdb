/*
 * Sends an HTTP GET request and returns the response body as text, and separately turns Base64
 * text into a UTF-8 string; the two methods share no state.
 */
using System;
using System.Net;
namespace getUIDID
{
    public class getUIDID
    {

        public getUIDID()
        {
        }

        /// <summary>
        /// Returns the whole response body; a non-success status makes GetResponse throw a
        /// WebException instead of returning.
        /// </summary>
        public string checkuser(string path)
        {

            HttpWebRequest req = (HttpWebRequest)WebRequest.Create(path); // 웹 요청
            req.Method = "GET"; // GET, POST, HEAD, PUT, DELETE 등
            using HttpWebResponse res = (HttpWebResponse)req.GetResponse();
            System.IO.Stream stream = res.GetResponseStream(); // 데이터 스트림
            System.IO.StreamReader sr = new System.IO.StreamReader(stream);
            string txt = sr.ReadToEnd(); // 스트림에서 텍스트 읽기
            sr.Close();
            stream.Close();
            return txt;
        }

        public string decode(string encodedText)
        {
            // Throws FormatException if the input is not valid Base64.
            byte[] byteData = System.Convert.FromBase64String(encodedText);
            string decodedText = System.Text.Encoding.UTF8.GetString(byteData);
            return decodedText;
        }      
    }
}
