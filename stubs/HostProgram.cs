// Stand-ins for the host program's log (CL_LogNote), output window (FormTextShow) and main flow
// (WCLCCDMotion): each call prints one line to the console that names it and its values.
using System;

namespace CL_LogNote
{
    public class Class_Note
    {
        public static Class_Note Instance { get; } = new Class_Note();

        public void ShowNote(string note)
        {
            Console.WriteLine("ShowNote: " + note);
        }
    }
}

namespace FormTextShow
{
    public class Form_Output
    {
        public static Form_Output Instance { get; } = new Form_Output();

        public void ShowTexts(string text)
        {
            Console.WriteLine("ShowTexts: " + text);
        }
    }
}

namespace WCLCCDMotion
{
    public class UC_Main
    {
        public static UC_Main Instance { get; } = new UC_Main();

        public void DealT1Ordor(int ccdMode, bool flag1, bool flag2)
        {
            Console.WriteLine("DealT1Ordor: {0}, {1}, {2}", ccdMode, flag1, flag2);
        }
    }
}
