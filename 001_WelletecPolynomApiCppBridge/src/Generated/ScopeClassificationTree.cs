/*
 * Declares the scope classification tree bridge class; it exports no entry points and has only
 * empty member regions.
 */
using Welletec.Polynom.Api.CppBridge.Manual.Structs;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
	public class ScopeClassificationTree
	{
		#region Generated Methods

		#region Operations
		#endregion

		#region Properties
		#endregion

		#region Miscellaneous
		#endregion

		#endregion
	}
}
