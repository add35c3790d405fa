/*
 * Groups report figures in one object: five int counters, four decimal amounts, an int CAll and a
 * string Dt. Each is exposed through a property whose setter comes before its getter. Unlike the
 * other record classes it has no [Serializable] attribute, so BinaryFormatter refuses to serialize
 * it.
 */
namespace Eldevo.G8.Plms.Model
{
    public class ReportHelper
    {
        /// <summary>
        /// The counters start at 0 and the amounts at 0m. Nothing here adds them up, so CAll holds
        /// only what is assigned to it.
        /// </summary>
        private int nc;
        private int nb;
        private int nz;
        private int ny;
        private int nh;
        private decimal mb;
        private decimal mi;
        private decimal my;
        private decimal mz;

        /// <summary>
        /// A string, so any date or label in it is formatted by the caller.
        /// </summary>
        private string dt;

        private int cAll;
        public int Nc
        {
            set { nc = value; }
            get { return nc; }
        }
        public int Nb
        {
            set { nb = value; }
            get { return nb; }
        }

        public int Nz
        {
            set { nz = value; }
            get { return nz; }
        }

        public int Ny
        {
            set { ny = value; }
            get { return ny; }
        }

        public int Nh
        {
            set { nh = value; }
            get { return nh; }
        }

        public decimal Mb
        {
            set { mb = value; }
            get { return mb; }
        }

        public decimal Mi
        {
            set { mi = value; }
            get { return mi; }
        }

        public decimal My
        {
            set { my = value; }
            get { return my; }
        }

        public decimal Mz
        {
            set { mz = value; }
            get { return mz; }
        }

        public string Dt
        {
            set { dt = value; }
            get { return dt; }
        }

        public int CAll
        {
            set { cAll = value; }
            get { return cAll; }
        }
    }
}
