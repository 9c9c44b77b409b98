/*
 * Extends a TREFFER row with display and grouping state (Visible, Aktiv, Serie). It also orders
 * rows by Teiler so that lists of them can be sorted.
 */
using System;

namespace Entity
{
    [Serializable]
    public class EntityTreffer : Entity.Base.EntityTrefferBase, IEntity.IEntityTreffer, System.IComparable<EntityTreffer>
    {
        private bool _visible;
        private bool _aktiv;
        private int _serie;

        /// <summary>
        /// Only Visible is set here; Aktiv starts false and Serie starts at 0 from their field
        /// defaults.
        /// </summary>
        public EntityTreffer()
        {
            Visible = true;
        }

        public bool Visible
        {
            get { return _visible; }
            set { _visible = value; }
        }

        public int Serie
        {
            get
            {
                return _serie;
            }
            set
            {
                _serie = value;
            }
        }

        public bool Aktiv
        {
            get
            {
                return _aktiv;
            }
            set
            {
                _aktiv = value;
            }
        }

        #region IComparable<EntityTreffer> Members

        /// <summary>
        /// Orders ascending by Teiler. For example, Teiler 12.5 against 30.0 returns -1, so Sort
        /// puts the smaller Teiler first. Equal values, a null other, or a NaN Teiler all return 0.
        /// </summary>
        public int CompareTo(EntityTreffer other)
        {
            if (other != null)
            {
                if (this.Teiler > other.Teiler)
                    return 1;
                if (this.Teiler < other.Teiler)
                    return -1;
            }

            return 0;
        }

        #endregion
    }
}
