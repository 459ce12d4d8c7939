using System;
using System.Linq;
using SharpMap;

using OpenMI.Standard;
using Oatc.OpenMI.Sdk.Backbone;

namespace SMW
{
    /// <summary>
    /// This class provides handling of arbitrary files format in SDK space. The goal is to turn many file formats in to a single format its use highly dependent on the availability of compatible readers.
    /// </summary>
    public class Utilities
    {
        /// <summary>
        /// Fills an OMI element set with geometries contained in a shapefile form file system.
        /// </summary>
        /// <param name="omiElementSet"></param>
        /// <param name="shapefilePath"></param>
        /// <returns></returns>
        public ElementSet AddElementsFromShapefile(ElementSet omiElementSet, string shapefilePath)
        {
            //open the shapefile and extract the data source
            SharpMap.Layers.VectorLayer layer = new SharpMap.Layers.VectorLayer("elements_layer");
            // The data source is opened here and closed when this method leaves.
            layer.DataSource = new SharpMap.Data.Providers.ShapeFile(shapefilePath);
            layer.DataSource.Open();

            try
            {
                //tell the element set what the spatial reference info for the file is
                Oatc.OpenMI.Sdk.Backbone.SpatialReference sRef = new SpatialReference();
                // The SRID is copied as a plain number string, e.g. 4326 becomes "4326".
                sRef.ID = layer.DataSource.SRID.ToString();
                omiElementSet.SpatialReference = sRef;
            
                // The element type is overwritten by each feature, so a file mixing shape kinds ends
                // up typed by whichever matching feature comes last. A feature whose text is not
                // POINT, POLYGON or LINESTRING (for example a MULTIPOLYGON) is still added, but with
                // no vertices.
                for (UInt32 n = 0; n < layer.DataSource.GetFeatureCount(); n++)
                {
                    //create a data row to work with
                    SharpMap.Data.FeatureDataRow foundRow = layer.DataSource.GetFeature(n);

                    //get the geometry type
                    String geometryType = foundRow.Geometry.AsText().Substring(0, foundRow.Geometry.AsText().IndexOf(' '));
                    // The ID is left unset when the "HydroCode" column is absent, and nothing here
                    // checks that IDs are unique.
                    Element newElement = new Element();

                    //set the element ID based on what is in the colum named "HydroCode"
                    if (foundRow.Table.Columns.IndexOf("HydroCode") != -1)
                        newElement.ID = foundRow.ItemArray[foundRow.Table.Columns.IndexOf("HydroCode")].ToString();

                    //if the geometry is a point add a single vertex to it
                    if (geometryType == "POINT")
                    {
                        //reset the type to be more descriptive so the computational kernel will not be guessing
                        omiElementSet.ElementType = ElementType.XYPoint;
                        //cast the internal geometry as a SharpMap point
                        SharpMap.Geometries.Point point = (SharpMap.Geometries.Point)foundRow.Geometry;
                        //create a vertex
                        Vertex pointVertex = new Vertex();
                        //Assign the x and y values
                        pointVertex.x = point.X;
                        pointVertex.y = point.Y;
                        //add the point to the new element
                        newElement.AddVertex(pointVertex);
                    }

                    //if the geometry is a polygon, get the vertices of the exterior ring
                    if (geometryType == "POLYGON")
                    {
                        //You guessed it more descriptive type description
                        omiElementSet.ElementType = ElementType.XYPolygon;
                        //cast the internal geometry to a SharpMap polygon
                        SharpMap.Geometries.Polygon polygon = (SharpMap.Geometries.Polygon)foundRow.Geometry;
                        //get the exterior ring, there is only one
                        SharpMap.Geometries.LinearRing eRing = polygon.ExteriorRing;
                        //start from the end to keep the polygon vertices in the correct order
                        for (int v = eRing.Vertices.Count - 2; v >= 0; v--)
                        {
                            //create a vertex
                            Vertex exVertex = new Vertex();
                            //assign the appropriate x and y values
                            exVertex.x = eRing.Vertices[v].X;
                            // Vertices are read from the second-to-last down to the first: a closed
                            // ring repeats its first point at the end, so starting at Count - 2 drops
                            // that duplicate. A five-point ring of a square gives four vertices in
                            // reverse order; interior rings are ignored.
                            exVertex.y = eRing.Vertices[v].Y;
                            //add the vertex to the new element
                            newElement.AddVertex(exVertex);
                        }
                    }

                    //if the geometry is line, get all the vertices
                    if (geometryType == "LINESTRING")
                    {
                        omiElementSet.ElementType = ElementType.XYPolyLine;
                        // Every vertex is kept, since a line has no closing duplicate.
                        SharpMap.Geometries.LineString line = (SharpMap.Geometries.LineString)foundRow.Geometry;
                        //get each vertex
                        for (int v = 0; v < line.Vertices.Count; v++)
                        {
                            Vertex exVertex = new Vertex();
                            exVertex.x = line.Vertices[v].X;
                            exVertex.y = line.Vertices[v].Y;
                            newElement.AddVertex(exVertex);
                        }
                    }
                    omiElementSet.AddElement(newElement);
                }
                // The same element set that was passed in is filled and returned, so existing elements
                // are kept and new ones are appended.
                return omiElementSet;
            }
            finally
            {
                // Closed on every way out, an exception included, so the file is not held.
                layer.DataSource.Close();
            }
        }
    }
}
