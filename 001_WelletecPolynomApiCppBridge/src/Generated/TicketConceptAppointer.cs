/*
 * Declares an empty class with no members, so it adds no native entry points.
 */
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using Welletec.Polynom.Common;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
    public class TicketConceptAppointer
    {        
    }
}
