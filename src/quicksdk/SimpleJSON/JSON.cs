namespace quicksdk.SimpleJSON {

    /// <summary>
    /// Static entry point that hands all parsing to JSONNode.Parse.
    /// </summary>
    public static class JSON {

        /// <summary>
        /// Parse the specified aJSON.
        /// </summary>
        /// <param name="aJSON">A json.</param>
        public static JSONNode Parse(string aJSON) {
            return JSONNode.Parse(aJSON);
        }
    }
}
