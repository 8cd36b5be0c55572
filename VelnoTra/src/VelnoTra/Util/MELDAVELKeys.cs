/*
 * Extends the shared Keys class with string constants for bicycle and bike-sharing settings. They
 * are grouped in a nested static class, so callers address them as MELDAVELKeys.EfaSettingsKeys.
 */
using System;
using Com.Evletro.Common.Util;

namespace VelnoTra.Util
{
    public class MELDAVELKeys : Keys
    {
        public MELDAVELKeys() : base()
        {
        }
        /* constants for efa settings*/
        public static class EfaSettingsKeys
        {
            public const String UseBike = "calcBicycleMacro";
            public const String BikeTakeAlong = "std3_bikeSettings";
            public const String UseBikeSharing = "useBikeSharing";
        }
    }
}
