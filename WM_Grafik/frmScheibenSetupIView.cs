/*
 * Combines IEntityScheiben with ICloneable and adds a Schuss list of IEntityTreffer items that
 * callers can replace.
 */
using System;
using System.Collections.Generic;
using IEntity;
using IEntity.Base;

namespace WM_Grafik
{
    interface frmScheibenSetupIView : IEntityScheiben, ICloneable
    {
        IList<IEntityTreffer> Schuss
        {
            get;
            set;
        }
    }
}
