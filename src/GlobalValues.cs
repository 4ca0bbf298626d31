namespace SDSMARTToolbox
{
    // Settings shared across the program; all off at start
    public static class GlobalValues
    {
        // Start minimised
        public static bool settingMin = false;
        // Start with the system
        public static bool settingAutoStart = false;
        // Health notification
        public static bool settingHealthNotify = false;
    }
}
