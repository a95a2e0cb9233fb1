/*
 * Defines serialization contracts that write or read an object through an IWSerializer at a given
 * data version; the typed variant adds an item type argument.
 */
using System;

namespace ValbeTia {
    public interface IServiceData {
        void Serialize(IWSerializer serializer, Int16 dataVersion);
        void Deserialize(IWSerializer serializer, byte[] buffer, Int16 dataVersion);
    }

    public interface IServiceDataTyped : IServiceData{
        void Serialize(IWSerializer serializer, Int16 dataVersion, System.Type itemType);
        void Deserialize(IWSerializer serializer, byte[] buffer, Int16 dataVersion, System.Type itemType);
    }

}
