/*
 * Declares a void event delegate taking a sender and plain EventArgs.
 */
using System;

namespace TaldaRex.DivxDescriptor {
	public delegate void StatusChangedEventHandler(object sender, EventArgs e);
}
