namespace CommandLineInterface
{
    /// <summary>
    /// The command line's exit codes. 0 is success; each failure has its own code.
    /// </summary>
    public enum ExitCode
    {
        Success = 0,
        ParsingError = 1,
        NoCommPortSpecified = 2,
        IOError = 3,
        ApplicationError = 4,
        UnknownOrUninitialisedProductException = 5,
        UnhandledError = 99,
    }
}
