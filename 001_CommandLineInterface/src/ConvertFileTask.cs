using System;
using Garteno.Utilities;

namespace CommandLineInterface
{
    /// <summary>
    /// Converts a blob file (a radio's raw configuration image) into a configuration file beside
    /// it, and prints that file's name.
    /// </summary>
    internal class ConvertFileTask : ITask
    {
        private readonly string _blobFilePath;

        internal ConvertFileTask(string blobFilePath)
        {
            _blobFilePath = blobFilePath;
        }

        public bool RequiresComPort
        {
            get { return false; }
        }

        public ValidationResult Execute(ITransformerFacade transformer)
        {
            if (string.IsNullOrEmpty(_blobFilePath))
            {
                return ValidationResult.Failure("No blob file was given to convert.");
            }
            var result = transformer.ConvertBlobFile(_blobFilePath);
            if (!result.Successful)
            {
                return ValidationResult.Failure(result.ErrorMessage);
            }
            Console.WriteLine(result.Result);
            return ValidationResult.Success();
        }
    }
}
