using System.IO;

namespace HelloLambda
{
    /// <summary>
    /// A sample Lambda handler: it answers each event with the event itself.
    /// </summary>
    public class Function
    {
        public Stream Handler(Stream input)
        {
            var output = new MemoryStream();
            input.CopyTo(output);
            output.Position = 0;
            return output;
        }
    }
}
