/*
 * Carries the two long arguments of a ProgressListener transferred call as read-only values for a
 * managed event handler.
 */
using System;


namespace Com.Upyun.Jpush.Api.Listener {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.upyun.jpush.api.listener']/interface[@name='ProgressListener']"
	public class ProgressEventArgs : global::System.EventArgs {

		public ProgressEventArgs (long p0, long p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		long p0;
		public long P0 {
			get { return p0; }
		}

		long p1;
		public long P1 {
			get { return p1; }
		}
	}
}
