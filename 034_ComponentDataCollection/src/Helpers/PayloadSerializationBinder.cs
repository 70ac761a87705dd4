/*
 * Limits binary deserialization to DataTrackingPayload: a type name equal to its full name binds
 * to it, and any other name binds to null.
 */
using Component.DataCollection.Models;
using System;
using System.Runtime.Serialization;

namespace Component.DataCollection.Helpers;

internal sealed class PayloadSerializationBinder : SerializationBinder
{
    public override Type BindToType(string assemblyName, string typeName)
    {
        if (typeName.Equals(typeof(DataTrackingPayload).FullName))
        {
            return typeof(DataTrackingPayload);
        }

        return null!;
    }
}
