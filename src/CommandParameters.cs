namespace RemoteManager
{
    /// <summary>
    /// What a command worker gets to run, and the output it hands back.
    /// </summary>
    public class CommandParameters
    {
        public string Profile;
        public string Command;
        public bool DisplayOutput;
        // Output windows are laid out left to right by this number.
        public int WindowCount;
        public string Output;
    }
}
