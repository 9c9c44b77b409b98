/*
 * Adds a Details object to the base entity and creates one in the constructor, so Details is not
 * null unless a caller sets it to null.
 */
using System;
using System.Xml.Serialization;
using Entity.Base;
using IEntity;

namespace Entity
{
    [Serializable]
    public class EntityZielAusErgebnisseSchuetzen : EntityZielAusErgebnisseSchuetzenBase,
                                                    IEntityZielAusErgebnisseSchuetzen
    {
        private IEntityZielAusErgebnisseSchuetzenDetail _details;

        public EntityZielAusErgebnisseSchuetzen()
        {
            // Created here so a new instance always has a Details object to fill. The setter can
            // later replace it with any implementation of the interface, or with null.
            _details = new EntityZielAusErgebnisseSchuetzenDetail();
        }

        #region IEntityZielAusErgebnisseSchuetzen Members

        public IEntityZielAusErgebnisseSchuetzenDetail Details
        {
            get { return _details; }
            set { _details = value; }
        }

        #endregion
    }
}
