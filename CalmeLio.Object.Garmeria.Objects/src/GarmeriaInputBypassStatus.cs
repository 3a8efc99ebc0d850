/*
 * Defines three input bypass states as data-contract enum members with fixed values 0 to 2.
 */
using System;
using System.Runtime.Serialization;

namespace CalmeLio.Object.Garmeria.Objects { 
    [DataContract(Namespace = "CalmeLio.Common.Garmeria.Objects")]
    public enum GarmeriaInputBypassStatus
    {
        [EnumMember]
        Alarm = 0,
        [EnumMember]
        Acknowledge = 1,
        [EnumMember]
        Reset = 2,
    }
}
