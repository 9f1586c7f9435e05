/*
 * Exposes instance wrappers over the static request helpers in Class_Static and adds a private
 * WebClient subclass that applies a timeout to each request it creates. The login method goes
 * through api_ProcessBranch5. The other three api methods go through api_Process, and the Foon
 * variant passes an empty string as input.
 */
using System;
using System.Net;
using System.Windows.Forms;
using Newtonsoft.Json;


namespace FendaTec
{
    class Class2
    {
        private string GetRequest(string aURL)
        {
            using (WebClient wC = new WebClient())
            {
                // The timeout is in milliseconds, so 36000000 allows 36000 seconds, which is ten
                // hours, before the request times out.
                wC.Timeout = 36000000;
                return (wC.DownloadString(aURL));
            }
        }

        private string userName = "<USER_NAME>";
        private string passWrod = "<PASSWORD>";
       
        public string api_Process_Login(string Method,object input)
        {
            return Class_Static.api_ProcessBranch5(Method, input);
           
        }
        public string api_Process(string Method, object input)
        {
            return Class_Static.api_Process(Method, input);

        }
        public string api_Process1(string Method, object input)
        {
            return Class_Static.api_Process(Method, input);

        }
        public string api_Process_Foon(string Method)
        {
            return Class_Static.api_Process(Method,"");

        }
        private class WebClient : System.Net.WebClient
        {
            public int Timeout { get; set; }
            /// <summary>
            /// Sets the same Timeout on the request and on its stream reads and writes, and the
            /// cast to HttpWebRequest requires an http or https URI.
            /// </summary>
            protected override WebRequest GetWebRequest(Uri uri)
            {
                WebRequest lWebRequest = base.GetWebRequest(uri);
                lWebRequest.Timeout = Timeout;
              ((HttpWebRequest)lWebRequest).ReadWriteTimeout = Timeout;
                return lWebRequest;
            }
        }

    }
}
