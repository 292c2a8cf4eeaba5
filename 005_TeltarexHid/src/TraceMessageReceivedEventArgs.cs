/*
 * Event data carrying one trace message, stored as given at construction and exposed read-only.
 */
using System;

namespace Teltarex.Hid
{
	public class TraceMessageReceivedEventArgs : EventArgs
	{
		private string message;

		public TraceMessageReceivedEventArgs(string message)
		{
			this.message = message;
		}

		public string Message
		{
			get
			{
				return this.message;
			}
		}
	}
}
