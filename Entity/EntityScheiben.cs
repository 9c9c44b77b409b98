/*
 * Makes the SCHEIBEN entity concrete, adding only the IEntityScheiben interface.
 */
using System;

namespace Entity
{
    [Serializable]
    public class EntityScheiben : Base.EntityScheibenBase, IEntity.IEntityScheiben
    {
    }
}
