/*
 * Static holder for an obsolete activity reference, settable only from inside this assembly.
 */
using System;
using Android.App;

namespace RENBEVIA.Foundation.General.Droid
{
    public static class Container
    {
        [Obsolete("Do not use this activity. If you require an instance of an activity, request it directly from your client/app")]
        public static Activity MainActivity { get; internal set; }
    }
}
