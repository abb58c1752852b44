namespace CYVELIN {
    internal static class init_lock {
        public static TINYLib.Tiny ob = new TINYLib.TinyClass();
    }
}
