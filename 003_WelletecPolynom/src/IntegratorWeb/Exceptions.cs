/*
 * Two exceptions take their messages from the Errors resources, using an empty string when a
 * lookup returns null.
 */
using Welletec.Polynom.Api;
using System;

namespace Welletec.Polynom.IntegratorWeb
{
    internal class ElementNotFindException : Exception
    {
        public ElementNotFindException() : base(Resource.Errors.NotFoundObject ?? "") { }
    }

    internal class CantCreateSpcObj : Exception
    {
        public CantCreateSpcObj() : base(Resource.Errors.CantCreateSpcObj ?? "") { }
    }
}
