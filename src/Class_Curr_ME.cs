/*
 * Holds a system code with its description, plus an Exp type and code, all as strings.
 */
using Newtonsoft.Json;






namespace FendaTec
{
    public class Class_Curr_ME
    {
        public string ExpType { get; set; }
        public string SysCode { get; set; }
        public string ExpCode { get; set; }
        public string SysDesc { get; set; }
    }
}
