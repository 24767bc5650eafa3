/*
 * Writes an object graph to a file with BinaryFormatter and reads it back. When reading, a nested
 * binder resolves each type named in the stream and rejects any type outside its allow list.
 */
using System;
using System.Linq;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace KeyJnoteSettings
{
    public static class Serializer
    {
        public static bool Serializar(object Obj, string FilePath)
        {
            // Exceptions from opening the file or from serializing go to the caller. True is
            // returned whenever the call completes.
            FileStream F = new FileStream(FilePath, FileMode.OpenOrCreate, FileAccess.Write);


            BinaryFormatter B = new BinaryFormatter();
            B.Serialize(F, Obj);

            F.Close();

            return true;
        }


        public static object Deserializar(string FilePath)
        {
            // A missing file gives null instead of an exception, so callers must check for null
            // before casting.
            if (File.Exists(FilePath))
            {
                using (FileStream F = new FileStream(FilePath, FileMode.Open, FileAccess.Read))
                {
                    BinaryFormatter B = new BinaryFormatter();
                    // The binder is assigned before Deserialize so that type names read from the
                    // stream are checked by BindToType.
                    B.Binder = new AllowedTypesBinder();

                    return B.Deserialize(F);
                }
            }
            return null;
        }


        private sealed class AllowedTypesBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                Type type = Type.GetType(typeName + ", " + assemblyName);
                if (type == null || !IsAllowed(type))
                    throw new SerializationException("Type not allowed: " + typeName);
                return type;
            }

            private static bool IsAllowed(Type type)
            {
                // An array is judged by its element type. A generic collection passes only when
                // all its type arguments pass, so List<string> is allowed because string is
                // allowed.
                if (type.IsArray)
                    return IsAllowed(type.GetElementType());
                if (type.Assembly == typeof(AllowedTypesBinder).Assembly)
                    return true;
                if (type.IsPrimitive || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime))
                    return true;
                if (type.IsGenericType && type.Namespace == "System.Collections.Generic")
                    return type.GetGenericArguments().All(IsAllowed);
                return false;
            }
        }
    }
}
