namespace IS.Gesture.Assets.Scripts.Tools.NoLinq {
    /// <summary>
    /// Mimic LINQs library functions such as FirstOrDefault():
    /// https://msdn.microsoft.com/en-us/library/behbk8bc.aspx
    /// </summary>
    public static class NoLinq {
        /// <summary>
        /// See msdn documentation:
        /// https://msdn.microsoft.com/en-us/library/bb738438.aspx
        ///
        /// FirstOrDefault only returns the default value (null for reference
        /// types) if the array is empty. Otherwise, the first element matching
        /// the predicate is returned, or the first element of the array if
        /// there is no predicate or no element matches.
        /// </summary>
        public static T FirstOrDefault<T> (this T[] array,
                                           System.Func<T, bool> predicate = null) {
            // A null array throws NullReferenceException here, since nothing guards it.
            if(array.Length == 0) {
                return default(T);
            }
            if(predicate == null) {
                return array[0];
            }
            // Scans in order and stops at the first match, so the predicate never runs on later
            // elements.
            for(int i = 0; i < array.Length; i++){
                if(predicate(array[i])) {
                    return array[i];
                }
            }
            // No match falls back to the first element rather than default(T); the empty check
            // above guarantees index 0 exists.
            return array[0];
        }
    }
}
