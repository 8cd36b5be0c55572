// Stand-in for Mono.Android's Android.Runtime.ResourceIdManager (the Android workload is not on these machines).
namespace Android.Runtime
{
    public static class ResourceIdManager
    {
        // On a device this lets library projects' resource ids follow the app's; here the head's
        // Resource ids are the generated constants, so there is nothing left to update.
        public static void UpdateIdValues()
        {
        }
    }
}
