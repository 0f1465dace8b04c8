using System;
using System.Runtime.InteropServices;
using Welletec.Polynom.Api;
using Welletec.Polynom.Api.CppBridge.Manual;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
    /// <summary>
    /// Класс обертка над высокоуровневыми объектами LinkDefClassificationTree
    /// Предоставляет взаимодействие с драйвером, при вызове методов из высоко-уровневой библиотеки
    /// </summary>
    public class LinkDefClassificationTree
    {

        /// <summary>
        /// Вызывает метод LinkDefClassificationTree Get_Options
        /// </summary>
        /// <param name="thisLinkDefClassificationTreePtr">Указатель на объект LinkDefClassificationTree</param>
        [UnmanagedCallersOnly]
        public static IntPtr LinkDefClassificationTree_Get_Options(IntPtr thisLinkDefClassificationTreePtr) // Generate
        {
            try
            {
                var thisLinkDefClassificationTreeIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisLinkDefClassificationTreePtr); // Generate
                var session = Transfer.GetSessionBy(thisLinkDefClassificationTreeIdentifier); // Generate
                var thisLinkDefClassificationTree = Transfer.GetFromCache<ILinkDefClassificationTree>(thisLinkDefClassificationTreeIdentifier); // Generate
                var result = thisLinkDefClassificationTree.Options;  // Generate
                return ((int)result).WrapResultToIntResultStruct(); // Generate
            }
            catch (System.Exception exception) // Generate
            {
                return exception.GetPtrForIntResultBy(); // Generate
            }
        }


        /// <summary>
        /// Вызывает метод LinkDefClassificationTree Get_ShowMultiplicities
        /// </summary>
        /// <param name="thisLinkDefClassificationTreePtr">Указатель на объект LinkDefClassificationTree</param>
        [UnmanagedCallersOnly]
        public static IntPtr LinkDefClassificationTree_Get_ShowMultiplicities(IntPtr thisLinkDefClassificationTreePtr) // Generate
        {
            try
            {
                var thisLinkDefClassificationTreeIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisLinkDefClassificationTreePtr); // Generate
                var session = Transfer.GetSessionBy(thisLinkDefClassificationTreeIdentifier); // Generate
                var thisLinkDefClassificationTree = Transfer.GetFromCache<ILinkDefClassificationTree>(thisLinkDefClassificationTreeIdentifier); // Generate
                var result = thisLinkDefClassificationTree.ShowMultiplicities;  // Generate
                return result.GetPtrBy<LinkEndMultiplicity>().WrapResultToIntPtrResultStruct(); // Generate
            }
            catch (System.Exception exception) // Generate
            {
                return exception.GetPtrForIntPtrResultBy(); // Generate
            }
        }
    }

}
