/*
 * Narrows synchronisation queries for video servers and cameras to rows whose ClassType holds the
 * full name of the matching Garmeria class. CustomFilterClause builds that condition and joins it
 * to the caller's default filter. CustomFilterProperties adds ClassType, the column the clause
 * tests, to the filter properties. Sync properties pass through unchanged, and SupportedTypes
 * names the two base types handled.
 */
namespace CalmeLio.Object.Garmeria.Objects
{
    using System;
    using System.Collections.Generic;
    using SoftwareHouse.CrossFire.Common.DataServiceLayer;
    using SoftwareHouse.CrossFire.Common.VideoObjects;

    internal class CustomScope : ISyncCustomProvisioningDefiner
    {
        /// <summary>
        /// {0} receives a type's full name, and the quotes come from this format, so the name is
        /// inserted as it is.
        /// </summary>
        private const string ClassTypeFilterFormat = "[side].ClassType = '{0}'";

        public string CustomFilterClause(Type currentType, string defaultFilter)
        {
            string condition = string.Empty;
            // The comparison is exact, so a subclass of VideoServer gets no condition. For
            // VideoServer with default filter "A", the result is "(A) AND [side].ClassType = '…'"
            // with GarmeriaServer's full name.
            if (currentType == typeof(VideoServer))
            {
                condition = string.Format(ClassTypeFilterFormat, typeof(GarmeriaServer).FullName);
            }
            if (currentType == typeof(VideoCamera))
            {
                condition = string.Format(ClassTypeFilterFormat, typeof(GarmeriaCamera).FullName);
            }
            // The clause matches only the Garmeria rows, within the default filter when there is
            // one; a type with no condition keeps the default filter as it is.
            return string.IsNullOrEmpty(defaultFilter) || string.IsNullOrEmpty(condition) ? defaultFilter + condition : string.Format("({0}) AND {1}", defaultFilter, condition);
        }

        /// <summary>
        /// ClassType is appended for every type, including those with no condition, and is not
        /// checked against the existing entries.
        /// </summary>
        public string[] CustomFilterProperties(Type currentType, string[] defaultFilterProperties)
        {
            List<string> list = new List<string>(defaultFilterProperties);
            list.Add("ClassType");
            return list.ToArray();
        }

        public string[] CustomSyncProperties(Type currentType, string[] defaultSyncProperties)
        {
            return defaultSyncProperties;
        }

        public Type[] SupportedTypes
        {
            get
            {
                return new Type[] { typeof(VideoServer), typeof(VideoCamera) };
            }
        }
    }
}
