using System;
using System.IO;


// This file provides a wrapper class for tracing in the application.
// Use Instructions:
// Add this class file to the project.
// Add the following lines to the top of the main form file.
//  using <Project's Namespace>
//
// Any time that you need to add a trace in the code, call
//		trace.TRACE( TRACE_LEVEL.<trace Level>, <message>);

//ENUM Defines the Various Tracing levels
public enum TRACE_LEVEL
{
	INFO,
	CONSOLE_INFO,
	WARNING,
	ERROR,
	RESULT,
	ROTATION,
	TESTCASE
};

namespace M2AppTouchSDT
{
    // Wrapper Trace Class
    class trace
    {
        /// <summary>
        /// Tracing is on only while the file exists; this method never creates it.
        /// </summary>
        public static void TRACE(TRACE_LEVEL level, string pTraceToPrintToConsole)
        {
            //determine file
            string filepath;

            filepath = @"C:\\temp\\M2AppTouchSDT.txt";
                //if it doesn't exist stop
             if (!File.Exists(filepath)) return;

            string s = DateTime.Now.ToString() + " " + level.ToString() + " ";
            try
            {
                File.AppendAllText(filepath, s + pTraceToPrintToConsole + "\r\n");
                Console.WriteLine(s + pTraceToPrintToConsole + "\n");
            }
            catch (Exception ex)
            {
                // Write failures go only to the console, and callers never see an exception.
                Console.WriteLine(ex + "\n");
            }
        }
    }
}
