/*
 * Makes the SCHUSSBILDDATEN entity concrete, adding only its IEntity interface.
 */
using System;

namespace Entity
{
    [Serializable]
    public class EntityZielAusSchussbildDaten : Base.EntityZielAusSchussbildDatenBase, IEntity.IEntityZielAusSchussbildDaten
    {
    }
}
