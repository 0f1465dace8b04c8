using System;
using System.Runtime.InteropServices;
using Welletec.Polynom.Api;
using Welletec.Polynom.Api.CppBridge.Manual;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
    /// <summary>
    /// Класс обертка над высокоуровневыми объектами LinkDefGroupOwner
    /// Предоставляет взаимодействие с драйвером, при вызове методов из высоко-уровневой библиотеки
    /// </summary>
    public class LinkDefGroupOwner
    {

        /// <summary>
        /// Вызывает метод LinkDefGroupOwner Get_LinkDefGroups
        /// </summary>
        /// <param name="thisLinkDefGroupOwnerPtr">Указатель на объект LinkDefGroupOwner</param>
        [UnmanagedCallersOnly]
        public static IntPtr LinkDefGroupOwner_Get_LinkDefGroups(IntPtr thisLinkDefGroupOwnerPtr) // Generate
        {
            try
            {
                var thisLinkDefGroupOwnerIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisLinkDefGroupOwnerPtr); // Generate
                var session = Transfer.GetSessionBy(thisLinkDefGroupOwnerIdentifier); // Generate
                var thisLinkDefGroupOwner = Transfer.GetFromCache<ILinkDefGroupOwner>(thisLinkDefGroupOwnerIdentifier); // Generate
                var result = thisLinkDefGroupOwner.LinkDefGroups;  // Generate
                if (result is null) // Generate
                    return 0.WrapResultToIntPtrResultStruct(); // Generate
                return result.GetPtrBy(session).WrapResultToIntPtrResultStruct(); // Generate
            }
            catch (System.Exception exception) // Generate
            {
                return exception.GetPtrForIntPtrResultBy(); // Generate
            }
        }
    }

}
