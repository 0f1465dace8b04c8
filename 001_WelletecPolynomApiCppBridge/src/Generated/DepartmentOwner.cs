using System;
using Welletec.Polynom.Api;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using Welletec.Polynom.Api.CppBridge.Manual.Exceptions;
using LowLevelSessionId = System.Int64;
using Long = System.Int64;
using LowLevelDeviceHandle = System.IntPtr;

// ReSharper disable once CheckNamespace
namespace Welletec.Polynom.Api.CppBridge.Generated;

/// <summary>
/// Частичный класс для реализации работы с PDM.NET API из C++ кода<br/>
/// миксина DepartmentOwner
/// </summary>
public class DepartmentOwner 
{
} // DepartmentOwner
