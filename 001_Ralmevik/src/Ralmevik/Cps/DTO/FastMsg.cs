namespace Ralmevik.Cps.DTO
{
    /// <summary>
    /// One short (quick) message.
    /// </summary>
    public class FastMsg
    {
        public byte Index { get; set; }

        public string Content { get; set; }

        public override string ToString()
        {
            return Content;
        }
    }
}
