/*
 * Declares an export entry point taking a name and a raster.
 */
using System;
using DotSpatial.Data;

namespace MapWinPlugin
{
    class WhiteBoxDep
    {
        public WhiteBoxDep() { }        

        public void export(String name, IRaster raster)
        {
        }

    }   
}
