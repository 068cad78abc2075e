// Stand-in for the maker's helper assembly (securityAndCreditIdentity.dll): late binding of .NET types
// and of COM components by ProgId.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;

namespace selsaro.ElveTor.securityAndCreditIdentity
{
    public interface IMethodBindInvoker
    {
        object NewInstance(string typeName);
        object Invoke(object target, string methodName, ref object[] args, ParameterModifier modifier);
    }

    /// <summary>Creates a .NET type from its assembly-qualified name (non-public types too) and calls it late-bound.</summary>
    public class DotnetMethodBindInvoker : IMethodBindInvoker
    {
        public object NewInstance(string typeName)
        {
            Type type = Type.GetType(typeName, true);
            return Activator.CreateInstance(type, true);
        }

        public object Invoke(object target, string methodName, ref object[] args, ParameterModifier modifier)
        {
            return target.GetType().InvokeMember(methodName,
                BindingFlags.InvokeMethod | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, target, args);
        }
    }

    /// <summary>
    /// Creates a COM component by ProgId and calls its members late-bound (names case-insensitive, as IDispatch).
    /// Where COM has no class for the ProgId (Mono has no COM) the ProgId resolves, as Visual Basic's CreateObject
    /// does there, to a class whose ProgId attribute or full name fits, among the loaded assemblies and those
    /// in the program's folder.
    /// </summary>
    public class ComMethodBindInvoker : IMethodBindInvoker
    {
        const BindingFlags Late = BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase;
        static readonly Dictionary<string, Type> progIds = new Dictionary<string, Type>(StringComparer.OrdinalIgnoreCase);

        public object NewInstance(string progId)
        {
            Type type = FindProgId(progId);
            if (type == null)
                throw new COMException("Cannot create ActiveX component " + progId + ".", unchecked((int)0x800401F3));
            return Activator.CreateInstance(type);
        }

        public object Invoke(object target, string methodName, ref object[] args, ParameterModifier modifier)
        {
            ParameterModifier[] modifiers = args != null && args.Length > 0 ? new ParameterModifier[] { modifier } : null;
            return target.GetType().InvokeMember(methodName, Late | BindingFlags.InvokeMethod, null, target, args, modifiers, null, null);
        }

        /// <summary>Sets a property (or field) of the component: args holds the value.</summary>
        public void InvokeField(object target, string name, ref object[] args)
        {
            Type type = target.GetType();
            BindingFlags set = type.GetProperty(name, Late) != null ? BindingFlags.SetProperty : BindingFlags.SetField;
            type.InvokeMember(name, Late | set, null, target, args);
        }

        /// <summary>Reads a property (or field) of the component.</summary>
        public object GetField(object target, string name)
        {
            Type type = target.GetType();
            BindingFlags get = type.GetProperty(name, Late) != null ? BindingFlags.GetProperty : BindingFlags.GetField;
            return type.InvokeMember(name, Late | get, null, target, null);
        }

        static Type FindProgId(string progId)
        {
            lock (progIds)
            {
                Type type;
                if (progIds.TryGetValue(progId, out type))
                    return type;
                try { type = Type.GetTypeFromProgID(progId, false); } catch (Exception) { type = null; }
                if (type == null)
                {
                    foreach (Assembly asm in AppDomain.CurrentDomain.GetAssemblies())
                        if ((type = FindIn(asm, progId)) != null)
                            break;
                }
                if (type == null)
                {
                    string folder = AppDomain.CurrentDomain.BaseDirectory;
                    foreach (string file in Directory.GetFiles(folder, "*.dll"))
                    {
                        Assembly asm;
                        try { asm = Assembly.LoadFrom(file); } catch (Exception) { continue; }
                        if ((type = FindIn(asm, progId)) != null)
                            break;
                    }
                }
                if (type != null)
                    progIds[progId] = type;
                return type;
            }
        }

        static Type FindIn(Assembly asm, string progId)
        {
            Type[] types;
            try { types = asm.GetExportedTypes(); } catch (Exception) { return null; }
            foreach (Type t in types)
            {
                if (!t.IsClass || t.IsAbstract)
                    continue;
                ProgIdAttribute attr = (ProgIdAttribute)Attribute.GetCustomAttribute(t, typeof(ProgIdAttribute));
                if ((attr != null && string.Equals(attr.Value, progId, StringComparison.OrdinalIgnoreCase))
                    || string.Equals(t.FullName, progId, StringComparison.OrdinalIgnoreCase))
                    return t;
            }
            return null;
        }
    }
}
