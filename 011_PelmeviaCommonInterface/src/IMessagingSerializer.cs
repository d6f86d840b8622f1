/*
 * Declares a serializer between models and strings or byte arrays, with generic overloads and
 * Type-based overloads for targets known only at run time.
 */
using System;

namespace Pelmevia.Common.Interface
{
    public interface IMessagingSerializer
    {
        String SerializeToString<T>(T model);
        Byte[] SerializeToBinary<T>(T model) where T : class;
        T Deserialize<T>(String str) where T : class;
        object Deserialize(string str, Type targetType);
        T DeserializeFromBinary<T>(Byte[] buffer) where T : class;
        object DeserializeFromBinary(Byte[] buffer, Type targetType);
        

    } // end inter
} // end namespace
