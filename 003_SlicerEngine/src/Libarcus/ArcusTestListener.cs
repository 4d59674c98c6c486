/*
 * Forwards each ArcusListener callback to a matching public delegate field, so handlers can be
 * attached by assignment instead of by subclassing.
 */
using System;
using Slicer.Engine.LibArcus;

namespace Slicer.Engine.LibArcus
{
	public class ArcusTestListener : ArcusListener
	{
		/// <summary>
		/// Each handler starts null, and a null handler makes its callback a silent no-op.
		/// </summary>
		public Action<SocketState> on_StateChanged = null;
		public Action on_MessageReceived = null;
		public Action<Error> on_Error = null;

		public override void stateChanged(SocketState newState)
		{
			if (on_StateChanged != null)
			{
				on_StateChanged(newState);
			}
		}

		public override void messageReceived()
		{
			if (on_MessageReceived != null)
			{
				on_MessageReceived();
			}
		}

		public override void error(Error error)
		{
			if (on_Error != null)
			{
				on_Error(error);
			}
		}
	}
}
