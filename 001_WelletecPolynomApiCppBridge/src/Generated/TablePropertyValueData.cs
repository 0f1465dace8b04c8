/*
 * Declares an empty class with no entry points or state.
 */
namespace Welletec.Polynom.Api.CppBridge.Generated;

public class TablePropertyValueData
{
    
}
