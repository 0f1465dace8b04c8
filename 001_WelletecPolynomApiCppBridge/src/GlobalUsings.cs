global using System.Runtime.InteropServices;
global using Welletec.Polynom.Api.CppBridge.Manual.Structs;
global using Welletec.Polynom.Api.CppBridge.Manual.Structs.Results;
global using Welletec.Polynom.Api.CppBridge.Manual.Transfers;
global using Welletec.Polynom.Api.CppBridge.Manual.Transfers.ResultTransfers;
global using ApiCS = Welletec.Polynom.Api;
global using ApiObjects = Welletec.Polynom.Api;
global using ISessionImpl3 = Welletec.Polynom.Api.CppBridge.Manual.ISessionImpl3;
