// Stand-in for the outside framework's MELDADEX.RMSPOP.Common session that this library extends.
namespace MELDADEX.RMSPOP.Common
{
    using MELDADEX.APP.Common;

    /// <summary>
    /// A session over a database connection, with the RMS texts and one default record limit.
    /// </summary>
    public class SessionRMS
    {
        private const int DefaultMaxRecords = 1000;

        private Resource textRms;

        public SessionRMS(dbConnection cn)
        {
            this.textRms = new Resource(typeof(SessionRMS).Assembly, "Text");
        }

        public Resource TextRms
        {
            get
            {
                return this.textRms;
            }
        }

        public virtual int TableMaxRecords(string table)
        {
            return DefaultMaxRecords;
        }
    }
}
