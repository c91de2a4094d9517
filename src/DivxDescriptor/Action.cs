/*
 * Declares a two-member enum with Create fixed at 0 and Modify at 1.
 */
namespace TaldaRex.DivxDescriptor {
	public enum Action {
		Create = 0,
		Modify = 1,
	}
}
