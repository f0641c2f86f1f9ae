/*
 * Holds one product record as plain mutable fields and adds read-only properties that turn prices,
 * price differences and the release date into display strings. Each stored value is read and
 * written through a matching get/set property with no checks, so any value, including negatives or
 * null strings, is kept as given. The formatted properties are computed on every read from the
 * current stored values, so they need no refresh after a price changes. They treat a zero price or
 * an unset date as the marker for a missing value.
 */
using System;

namespace SellerChecker {

    public class AmazonItem {
        #region -- Fields --

        private string m_seller;
        private string m_ASIN;
        private string m_DetailPageURL;
        private string m_Attributes;
        private string m_Manufacturer;
        private string m_ProductGroup;
        private string m_Title;
        private string m_Category;
        private string m_Binding;
        private string m_Publisher;
        /// <summary>
        /// Prices are whole numbers, and the string properties read zero as no price.
        /// </summary>
        private int m_PriceUs;
        private int m_PriceJp;
        /// <summary>
        /// Diff1 to Diff3 are only stored here; nothing in this class derives them from the prices.
        /// </summary>
        private int m_Diff1;
        private int m_Diff2;
        private int m_Diff3;
        private int m_PostageSAL;
        private int m_PostageEpacket;
        private int m_PostageEMS;
        private string m_Condition;
        private int m_SalesRank;
        private double m_Width;
        private double m_Length;
        private double m_Height;
        private double m_Weight;
        private string m_EAN;
        /// <summary>
        /// Stays at DateTime.MinValue, the default, until assigned; Release treats that value as
        /// unset.
        /// </summary>
        private DateTime m_ReleaseDate;
        private int m_Country;

        #endregion

        #region -- Properies --

        public string Seller {
            get { return m_seller; }
            set { m_seller = value; }
        }

        public string ASIN {
            get { return m_ASIN; }
            set { m_ASIN = value; }
        }

        public string DetailPageURL {
            get { return m_DetailPageURL; }
            set { m_DetailPageURL = value; }
        }

        public string Attributes {
            get { return m_Attributes; }
            set { m_Attributes = value; }
        }

        public string Manufacturer {
            get { return m_Manufacturer; }
            set { m_Manufacturer = value; }
        }

        public string ProductGroup {
            get { return m_ProductGroup; }
            set { m_ProductGroup = value; }
        }

        public string Title {
            get { return m_Title; }
            set { m_Title = value; }
        }

        public string Category {
            get { return m_Category; }
            set { m_Category = value; }
        }

        public string Binding {
            get { return m_Binding; }
            set { m_Binding = value; }
        }

        public string Publisher {
            get { return m_Publisher; }
            set { m_Publisher = value; }
        }

        public int PriceUs {
            get { return m_PriceUs; }
            set { m_PriceUs = value; }
        }

        public int PriceJp {
            get { return m_PriceJp; }
            set { m_PriceJp = value; }
        }

        /// <summary>
        /// Recomputed on each read as the absolute gap between the two prices, in the current
        /// culture's currency format with no decimals. For example, PriceJp 5000 and PriceUs 6200
        /// give the currency form of 1200. Only PriceJp has to be positive, so PriceUs 0 with
        /// PriceJp 3000 yields 3000 rather than a blank.
        /// </summary>
        public string Diff {
            get {
                if (PriceJp > 0) {
                    return string.Format("{0:C0}", Math.Abs(PriceJp - PriceUs));
                }
                return "";
            }
        }

        /// <summary>
        /// A zero price prints as an asterisk instead of a zero amount; negative prices are still
        /// formatted.
        /// </summary>
        public string strPriceUs {
            get {
                if (PriceUs == 0) {
                    return "*";
                }
                return string.Format("{0:C0}", PriceUs);
            }
        }

        public string strPriceJp {
            get {
                if (PriceJp == 0) {
                    return "*";
                }
                return string.Format("{0:C0}", PriceJp);
            }
        }

        /// <summary>
        /// The stored Diff1 is shown only when both prices are positive; otherwise an asterisk is
        /// returned, whatever Diff1 holds.
        /// </summary>
        public string strDiff1 {
            get {
                if (PriceJp > 0 && PriceUs > 0) {
                    return string.Format("{0:C0}", Diff1);
                }
                return "*";
            }
        }

        /// <summary>
        /// Same rule as strDiff1, applied to Diff2.
        /// </summary>
        public string strDiff2 {
            get {
                if (PriceJp > 0 && PriceUs > 0) {
                    return string.Format("{0:C0}", Diff2);
                }
                return "*";
            }
        }

        /// <summary>
        /// Same rule as strDiff1, applied to Diff3.
        /// </summary>
        public string strDiff3 {
            get {
                if (PriceJp > 0 && PriceUs > 0) {
                    return string.Format("{0:C0}", Diff3);
                }
                return "*";
            }
        }

        public int Diff1 {
            get { return m_Diff1; }
            set { m_Diff1 = value; }
        }


        public int Diff2 {
            get { return m_Diff2; }
            set { m_Diff2 = value; }
        }

        public int Diff3 {
            get { return m_Diff3; }
            set { m_Diff3 = value; }
        }

        public int PostageSAL {
            get { return m_PostageSAL; }
            set { m_PostageSAL = value; }
        }

        public int PostageEpacket {
            get { return m_PostageEpacket; }
            set { m_PostageEpacket = value; }
        }

        public int PostageEMS {
            get { return m_PostageEMS; }
            set { m_PostageEMS = value; }
        }

        public string Condition {
            get { return m_Condition; }
            set { m_Condition = value; }
        }

        public int SalesRank {
            get { return m_SalesRank; }
            set { m_SalesRank = value; }
        }

        public double Width {
            get { return m_Width; }
            set { m_Width = value; }
        }

        public double Length {
            get { return m_Length; }
            set { m_Length = value; }
        }

        public double Height {
            get { return m_Height; }
            set { m_Height = value; }
        }

        public double Weight {
            get { return m_Weight; }
            set { m_Weight = value; }
        }

        public string EAN {
            get { return m_EAN; }
            set { m_EAN = value; }
        }

        public DateTime ReleaseDate {
            get { return m_ReleaseDate; }
            set { m_ReleaseDate = value; }
        }

        /// <summary>
        /// Returns an empty string for the default date, and otherwise a year-month-day string with
        /// the time part dropped.
        /// </summary>
        public string Release {
            get {
                if (ReleaseDate ==DateTime.MinValue) {
                    return "";
                }
                return ReleaseDate.ToString("yyyy-MM-dd");
            }
        }

        /// <summary>
        /// Stored as a plain integer with no range check.
        /// </summary>
        public int Country {
            get { return m_Country; }
            set { m_Country = value; }
        }

        #endregion
    }

}
