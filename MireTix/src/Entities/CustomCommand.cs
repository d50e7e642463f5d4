namespace MireTix.Entities
{
    ///<summary>A program and its arguments, as saved to job.json</summary>
    public class CustomCommand
    {
        ///<summary>Path of the program</summary>
        public string Command { get; set; }

        ///<summary>Arguments passed to the program</summary>
        public string Arguments { get; set; }
    }
}
