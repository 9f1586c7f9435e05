using System;
using System.Net;
using System.Text;
using Newtonsoft.Json;

namespace FendaTec
{
    /// <summary>
    /// The client of the back end: POSTs the input, serialized as JSON, to Program.apiUrl + Method and
    /// gives back the reply body. Any failure gives "[]", the value every caller reads as "nothing".
    /// </summary>
    static class Class_Static
    {
        public static string api_Process(string Method, object input)
        {
            try
            {
                using (WebClient client = new WebClient())
                {
                    client.Encoding = Encoding.UTF8;
                    client.Headers[HttpRequestHeader.ContentType] = "application/json; charset=utf-8";
                    return client.UploadString(Program.apiUrl + Method, "POST", JsonConvert.SerializeObject(input));
                }
            }
            catch (Exception)
            {
                return "[]";
            }
        }

        /// <summary>The login's call: the same request before a session exists.</summary>
        public static string api_ProcessBranch5(string Method, object input)
        {
            return api_Process(Method, input);
        }
    }
}
