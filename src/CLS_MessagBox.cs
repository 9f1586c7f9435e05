using System.Windows.Forms;

namespace FendaTec
{
    /// <summary>
    /// The program's message boxes, by kind of message: "Empty_Filed" (a missing or wrong value),
    /// "info", "save" (a question before saving) and "stop" (a question before stopping).
    /// </summary>
    class CLS_MessagBox
    {
        const MessageBoxOptions Rtl = MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading;

        static MessageBoxIcon Icon(string kind)
        {
            switch (kind)
            {
                case "Empty_Filed": return MessageBoxIcon.Warning;
                case "save": return MessageBoxIcon.Question;
                case "stop": return MessageBoxIcon.Stop;
                default: return MessageBoxIcon.Information;
            }
        }

        static string Caption(string kind)
        {
            switch (kind)
            {
                case "Empty_Filed": return "تنبيه";
                case "save": return "حفظ";
                case "stop": return "إيقاف";
                case "info": return "معلومات";
                default: return kind;
            }
        }

        public static void Messag_Data_Resualt_iformatin(string kind, string text)
        {
            MessageBox.Show(text, Caption(kind), MessageBoxButtons.OK, Icon(kind), MessageBoxDefaultButton.Button1, Rtl);
        }

        /// <summary>Asks a yes/no question; true when the user answers yes.</summary>
        public static bool Messag_Data_return_Check(string kind, string title, string text)
        {
            return MessageBox.Show(text, title, MessageBoxButtons.YesNo, Icon(kind), MessageBoxDefaultButton.Button2, Rtl) == DialogResult.Yes;
        }
    }
}

namespace FendaTec.Classes
{
    /// <summary>The same message boxes, as the files that name the namespace Classes reach them.</summary>
    class CLS_MessagBox : FendaTec.CLS_MessagBox { }
}
