/*
 * Carries the three arguments of a CompleteListener result call, a bool, an int and a string, as
 * read-only values for a managed event handler.
 */
using System;


namespace Com.Upyun.Jpush.Api.Listener {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.upyun.jpush.api.listener']/interface[@name='CompleteListener']"
	public class CompleteEventArgs : global::System.EventArgs {

		public CompleteEventArgs (bool p0, int p1, string p2)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
		}

		bool p0;
		public bool P0 {
			get { return p0; }
		}

		int p1;
		public int P1 {
			get { return p1; }
		}

		string p2;
		public string P2 {
			get { return p2; }
		}
	}
}
