/*
 * Exposes a numerator to native code: its owner, the current counter, the start number, the number
 * template, and a reset. Object values leave as session-bound pointers, counters as ulong results,
 * and the template as a string pointer. Setters convert the incoming value before assigning the
 * property: not at all for the ulong, and with GetStringByPtr for the string. Every entry point
 * starts from the same pointer-to-Identifier-to-cached-INumerator chain, so a caller needs only
 * the numerator handle. With NumeratorOwner_Get_Numerator, native code can walk both ways between
 * a numerator and its owner.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Welletec.Polynom.Api;
using Welletec.Polynom.Api.CppBridge;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
    /// <summary>
    ///     Нумератор. /n
    ///     Dll: API.Net.Bridge
    ///     File: Numerator.cs
    /// </summary>
    public class Numerator
    {
        /// <summary>
        ///     Владелец нумератора позиционных обозначений. /n
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr Numerator_Get_Owner(IntPtr thisNumeratorPtr)
        {
            try
            {
                // Each entry point below repeats this resolution on every call. No Identifier or
                // object is kept between calls.
                Identifier currentNumeratorIdentifier = Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetIdentifierByIdentifierPtr(thisNumeratorPtr);
                ISession session = Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetSessionBy(currentNumeratorIdentifier);
                INumerator net = Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetFromCache<INumerator>(currentNumeratorIdentifier);
                // Owner is read from the cached numerator. If non-null, it is turned into a
                // pointer under the numerator's session on the last line of the try block.
                INumeratorOwner result = net.Owner;
            
                // When Owner is null, the caller gets zero in a success result, not an error.
                if (result == null)
                {
                    return Welletec.Polynom.Api.CppBridge.Manual.Transfer.WrapResultToIntPtrResultStruct(0);
                }
                return Welletec.Polynom.Api.CppBridge.Manual.Transfer.WrapResultToIntPtrResultStruct(Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetPtrBy(result, session));
            }
            catch (Exception localException1)
            {
                return Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetPtrForIntPtrResultBy(localException1);
            }
        }
        /// <summary>
        ///     Текущее значение счетчика нумерации. /n
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr Numerator_Get_Counter(IntPtr thisNumeratorPtr)
        {
            try
            {
                Identifier currentNumeratorIdentifier = Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetIdentifierByIdentifierPtr(thisNumeratorPtr);
                Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetSessionBy(currentNumeratorIdentifier);
                // Counter is read in one expression off the cached numerator. The ulong reaches
                // the ulong result kind without narrowing, so for example 18446744073709551615 is
                // not cut down to a signed type on this side.
                ulong result = Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetFromCache<INumerator>(currentNumeratorIdentifier).Counter;
            
                return Welletec.Polynom.Api.CppBridge.Manual.Transfer.WrapResultToULongResultStruct(result);
            }
            catch (Exception localException1)
            {
                // The ulong-kind error helper matches the success path, so native code reads one
                // result kind for this entry point.
                return Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetPtrForULongResultBy(localException1);
            }
        }
        /// <summary>
        ///     Стартовое значения счетчика. /n
        /// </summary>
        /// <remarks>
        ///     Задает стартовое значение для нумератора, которое будет использовано для генерации значений счетчика (как в шаблоне, так и
        ///     непосредственно с помощью счетчика). /n
        ///     false
        /// </remarks>
        [UnmanagedCallersOnly]
        public static IntPtr Numerator_Get_CounterStartNumber(IntPtr thisNumeratorPtr)
        {
            try
            {
                Identifier currentNumeratorIdentifier = Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetIdentifierByIdentifierPtr(thisNumeratorPtr);
                Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetSessionBy(currentNumeratorIdentifier);
                // CounterStartNumber is read the same way as Counter and leaves through the same
                // ulong result kind.
                ulong result = Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetFromCache<INumerator>(currentNumeratorIdentifier).CounterStartNumber;
            
                return Welletec.Polynom.Api.CppBridge.Manual.Transfer.WrapResultToULongResultStruct(result);
            }
            catch (Exception localException1)
            {
                return Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetPtrForULongResultBy(localException1);
            }
        }
        /// <summary>
        ///     Стартовое значения счетчика. /n
        ///     
        /// </summary>
        /// <remarks>
        ///     Задает стартовое значение для нумератора, которое будет использовано для генерации значений счетчика (как в шаблоне, так и
        ///     непосредственно с помощью счетчика). /n
        ///     false
        /// </remarks>
        [UnmanagedCallersOnly]
        public static IntPtr Numerator_Set_CounterStartNumber(IntPtr thisNumeratorPtr, ulong lowLevelValue)
        {
            try
            {
                Identifier currentNumeratorIdentifier = Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetIdentifierByIdentifierPtr(thisNumeratorPtr);
                Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetSessionBy(currentNumeratorIdentifier);
                INumerator net = Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetFromCache<INumerator>(currentNumeratorIdentifier);
                // The native ulong already matches the property type, so there is no conversion or
                // bounds check. A value of 0 is assigned like any other.
                ulong value = lowLevelValue;
                // If the assignment throws, the exception is caught below and returned as a
                // void-kind error.
                net.CounterStartNumber = value;
                return Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetVoidResult();
            }
            catch (Exception localException1)
            {
                return Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetPtrForVoidResultBy(localException1);
            }
        }
        /// <summary>
        ///     Шаблон номера. /n
        /// </summary>
        /// <remarks>
        ///     Задает шаблон номера, который описывает правила формирования позиционных обозначений на листах чертежа, включая номера листов и
        ///     позиционные номера. /n
        ///     false
        /// </remarks>
        [UnmanagedCallersOnly]
        public static IntPtr Numerator_Get_NumberTemplate(IntPtr thisNumeratorPtr)
        {
            try
            {
                Identifier currentNumeratorIdentifier = Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetIdentifierByIdentifierPtr(thisNumeratorPtr);
                Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetSessionBy(currentNumeratorIdentifier);
                string result = Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetFromCache<INumerator>(currentNumeratorIdentifier).NumberTemplate;
            
                // The template goes through the session-less GetPtrBy overload. Unlike the object
                // getters, there is no null branch in front of it.
                return Welletec.Polynom.Api.CppBridge.Manual.Transfer.WrapResultToIntPtrResultStruct(Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetPtrBy(result));
            }
            catch (Exception localException1)
            {
                return Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetPtrForIntPtrResultBy(localException1);
            }
        }
        /// <summary>
        ///     Шаблон номера. /n
        ///     
        /// </summary>
        /// <remarks>
        ///     Задает шаблон номера, который описывает правила формирования позиционных обозначений на листах чертежа, включая номера листов и
        ///     позиционные номера. /n
        ///     false
        /// </remarks>
        [UnmanagedCallersOnly]
        public static IntPtr Numerator_Set_NumberTemplate(IntPtr thisNumeratorPtr, IntPtr lowLevelValue)
        {
            try
            {
                Identifier currentNumeratorIdentifier = Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetIdentifierByIdentifierPtr(thisNumeratorPtr);
                Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetSessionBy(currentNumeratorIdentifier);
                INumerator net = Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetFromCache<INumerator>(currentNumeratorIdentifier);
                // GetStringByPtr converts the native string before the assignment. If it throws,
                // NumberTemplate is never touched and keeps its previous value.
                string value = Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetStringByPtr(lowLevelValue);
                net.NumberTemplate = value;
                return Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetVoidResult();
            }
            catch (Exception localException1)
            {
                return Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetPtrForVoidResultBy(localException1);
            }
        }
        /// <summary>
        ///     Сбросить счетчик. /n
        /// </summary>
        /// <remarks>
        ///     Метод для сброса значения счетчика до стартового значения CounterStartNumber. /n
        /// </remarks>
        [UnmanagedCallersOnly]
        public static IntPtr Numerator_ResetCounter(IntPtr thisNumeratorPtr)
        {
            try
            {
                Identifier currentNumeratorIdentifier = Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetIdentifierByIdentifierPtr(thisNumeratorPtr);
                Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetSessionBy(currentNumeratorIdentifier);
                // ResetCounter returns nothing. The call is made directly on the cached numerator,
                // and success is reported through GetVoidResult on the next line.
                Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetFromCache<INumerator>(currentNumeratorIdentifier).ResetCounter();
                return Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetVoidResult();
            }
            catch (Exception localException1)
            {
                // A failure inside ResetCounter, or in the lookups before it, comes back as a
                // void-kind error result.
                return Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetPtrForVoidResultBy(localException1);
            }
        }
    }
}
