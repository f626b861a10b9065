namespace ZalleDor
{
    public static class MainWorker
    {
        // The program's settings folder; its caller sets it.
        public static string userPathSettings;
    }
}
