namespace Business.Result
{
    /// <summary>
    /// The members by which a result is read, whatever its data type.
    /// </summary>
    public interface IResult
    {
        int State { get; set; }

        string Message { get; set; }

        object Data { get; }

        bool HasData { get; set; }

        System.Type DataType { get; set; }

        string Callback { get; set; }

        string ToDataString();

        byte[] ToBytes();

        byte[] ToDataBytes();
    }

    /// <summary>
    /// A result whose data is typed.
    /// </summary>
    public interface IResult<Type> : IResult
    {
        new Type Data { get; }
    }
}
