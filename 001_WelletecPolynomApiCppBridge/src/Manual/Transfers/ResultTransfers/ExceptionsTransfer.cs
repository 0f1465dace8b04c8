using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using System;

namespace Welletec.Polynom.Api.CppBridge.Manual.Transfers.ResultTransfers
{
    public static class ExceptionsTransfer
    {
        /// <summary>
        /// Сформировать из <see cref="Exception"/> его представление в виде указателя на <see cref="ExceptionStruct"/>. 
        /// </summary>
        /// <param name="exception">Исключение.</param>
        /// <returns>Указатель на структуру, содержащую информацию об исключении <see cref="Exception"/>.</returns>
        public static IntPtr GetExceptionPtrBy(Exception exception)
        {
            // exception must not be null, because GetType would throw. Each string gets its own
            // unmanaged allocation, referenced by the struct and released in FreeExceptionStruct.
            var exceptionStruct = new ExceptionStruct
            {
                CSharpExceptionTypeName = StringTransfer.GetPtrBy(exception.GetType().FullName),
                Message = StringTransfer.GetPtrBy(exception.Message),
                StackTrace = StringTransfer.GetPtrBy(exception.StackTrace)
            };

            // The caller owns this block and releases it, together with the three strings, only
            // through FreeExceptionStruct.
            var ptr = MarshalWrapper.AllocHGlobal(MarshalWrapper.SizeOf(exceptionStruct));
            MarshalWrapper.StructureToPtr(exceptionStruct, ptr, fDeleteOld: false);
            return ptr;
        }

        /// <summary>
        /// Освободить структуру <see cref="ExceptionStruct"/> по указателю на структуру в неуправляемой памяти.
        /// </summary>
        /// <param name="exceptionIntPtr">Указатель на структуру в неуправляемой памяти, содержащую информацию об исключении
        /// и указатели ля для соответствующих полей на unmanaged строки или еще на какие-либо неуправляемые ресурсы.</param>
        public static void FreeExceptionStruct(IntPtr exceptionIntPtr)
        {
            // A zero pointer is accepted and ignored. That lets a result whose Exception field was
            // never set be passed in directly.
            if (exceptionIntPtr == IntPtr.Zero)
                return;

            // Read the struct before freeing its block, because the three string pointers are
            // taken from this copy afterwards.
            var exceptionStructReceived = MarshalWrapper.PtrToStructure<ExceptionStruct>(exceptionIntPtr);
            MarshalWrapper.FreeHGlobal(exceptionIntPtr);

            MarshalWrapper.FreeHGlobal(exceptionStructReceived.CSharpExceptionTypeName);
            MarshalWrapper.FreeHGlobal(exceptionStructReceived.Message);
            MarshalWrapper.FreeHGlobal(exceptionStructReceived.StackTrace);
        }
    }
}
