namespace LishiwangLib
{
    /// <summary>An answer: its data, or the message that says why there is none.</summary>
    public class DataClass<T>
    {
        public T data { get; set; }
        public string msg { get; set; }
    }

    public class PlanResult
    {
        public string plan { get; set; }
        public string planname { get; set; }
    }
}
