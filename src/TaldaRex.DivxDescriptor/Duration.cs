using System;

namespace TaldaRex.DivxDescriptor
{
    /// <summary>Fournit une information de durée.</summary>
    public class Duration : IComparable<Duration>
    {
        uint h; // Hours
        uint m; // Minutes

        /// <summary>Obtient la partie Heures de la durée.</summary>
        public uint H { get { return h; } }

        /// <summary>Obtient la partie Minutres de la durée.</summary>
        public uint M { get { return m; } }
        
        /// <summary>Créée une durée.</summary>
        /// <param name="Hours">Valeurs des heures.</param>
        /// <param name="Minutes">Valeurs des minutes.</param>
        public Duration(uint Hours, uint Minutes)
        {
            h = Hours;
            m = Minutes;
        }

        /// <summary>Compare deux durées entres-elles.</summary>
        public int CompareTo(Duration other)
        {
            if(other == null)
                return 1;

            int i = h.CompareTo (other.h);
            if (i == 0)
                return m.CompareTo(other.m);
            else
                return i;
        }

        /// <summary>Indique si la valeur attendue est égal à l'objet courant.</summary>
        public override bool Equals(object o)
        {
            // Equals uses the same h and m test as ==, so two different instances with the same
            // fields are equal.
            return (o is Duration) && (this == (Duration)o);
        }

        /// <summary>Code de l'objet courant.</summary>
        public override int GetHashCode()
        {
            // Example: 1h30 hashes to 130. The hash agrees with ==, since equal fields always give
            // the same value.
            return (int)h * 100 + (int)m;
        }

        public static bool operator == (Duration A, Duration B)
        {
            if (ReferenceEquals(A, B))
                return true;

            if (ReferenceEquals(A, null) || ReferenceEquals(B, null))
                return false;

            return (A.h == B.h && A.m == B.m);
        }

        public static bool operator != (Duration A, Duration B)
        {
            if (ReferenceEquals(A, B))
                return false;

            if (ReferenceEquals(A, null) || ReferenceEquals(B, null))
                return true;

            return (A.h != B.h || A.m != B.m);
        }

        public static bool operator < (Duration A, Duration B)
        {
            // A must not be null because CompareTo is called on it, though B may be null and
            // counts as smallest.
            if (A.CompareTo(B) < 0)
                return true;
            return false;
        }

        public static bool operator <= (Duration A, Duration B)
        {
            if (A.CompareTo(B) <= 0)
                return true;
            return false;
        }

        public static bool operator > (Duration A, Duration B)
        {
            if (A.CompareTo(B) > 0)
                return true;
            return false;
        }

        public static bool operator >= (Duration A, Duration B)
        {
            if (A.CompareTo(B) >= 0)
                return true;
            return false;
        }

        public static Duration operator + (Duration A, Duration B)
        {
            // A and B are never changed; the result is a new instance. Minutes are carried only
            // once, so 0h50 + 0h50 = 1h40, but minutes of 120 or more stay above 59.
            Duration R = new Duration(A.h, A.m); // Result of the operation.
            R.h += B.h;
            R.m += B.m;
            if (R.m >= 60)
            {
                R.h++;
                R.m -= 60;
            }
            return R;
        }

        public static Duration operator - (Duration A, Duration B)
        {
            Duration R = new Duration(A.h, A.m);
            // If B is longer than A, the uint subtraction wraps around to a very large number of
            // hours instead of going negative.
            R.h = A.h - B.h;
            int Minutes = (int)(A.m - B.m);
            if (Minutes >= 0)
                R.m = (uint)Minutes;
            else
            {
                R.h--;
                // Example: 2h10 - 0h30 gives 2 hours and -20 minutes, which borrows to 1h40.
                R.m = (uint)(Minutes + 60);
            }
            return R;
        }

        /// <summary>Donne une traduction de la durée.</summary>
        public override string ToString()
        {
            // Minutes always take two digits, so 1h5 prints as "1h05".
            return string.Format("{0}h{1}", h, m.ToString("00"));
        }

        /// <summary>Convertir une durée en texte à en valeur Durée.</summary>
        /// <param name="s">Texte à convertir. Ext.: "02:43".</param>
        public static Duration Parse (string s)
        {
            if (s == null)
                throw new ArgumentNullException();

            uint h, m;
            // A limit of 2 leaves any separator after the first inside the minutes part, where
            // uint.TryParse then fails. "02:43" and "2h43" both parse, and the minutes are not
            // range-checked.
            string[] durationParts = s.Split(new char[] { 'h', ':' }, 2);

            if(durationParts.Length != 2)
                throw new FormatException();
            else if(!uint.TryParse(durationParts[0], out h))
                throw new FormatException();
            else if (!uint.TryParse(durationParts[1], out m))
                throw new FormatException();

            return new Duration(h, m);
        }

        /// <summary>Convertir une durée en texte à en valeur Durée.</summary>
        /// <param name="s">Texte à convertir. Ext.: "02:43".</param>
        public static bool TryParse(string s, out Duration result)
        {
            // Every exception from Parse, null included, becomes a false result and a null
            // duration.
            try { result = Parse(s); return true; }
            catch (Exception)
            {
                result = null;
                return false;
            }
        }
    }
}
