/*
 * Contract for looking up a string resource by its name.
 */
using System;
namespace Welletec.Polynom.PartLib.IntegratorWeb
{
    public interface IResource
    {
        String LoadString(String name);
    }
}
