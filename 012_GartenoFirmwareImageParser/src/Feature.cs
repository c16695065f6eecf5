namespace Garteno.FirmwareImageParser
{
    /// <summary>
    /// A software feature listed by a product manifest (the children of features or sfes).
    /// </summary>
    public class Feature
    {
        public Feature(int code, string description, string id)
        {
            Code = code;
            Description = description;
            Id = id;
        }

        public int Code { get; }

        public string Description { get; }

        public string Id { get; }

        public override string ToString()
        {
            return Code + " " + Description;
        }
    }
}
