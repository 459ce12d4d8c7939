using System;

namespace MapWinPlugin
{
    /// <summary>
    /// Class for Construction of Semivariograms
    /// </summary>
    public class GraphicSemivariogram
    {
        /// <summary>
        /// Sample points (XAxis/YAxis) and fitted curve vertices (X1Axis/Y1Axis) are kept as
        /// separate list pairs. Each pair must have equal counts, or that pair is not drawn.
        /// </summary>
        private System.Collections.ArrayList graphXAxis;
        private System.Collections.ArrayList graphYAxis;
        private System.Collections.ArrayList graphx1Axis;
        private System.Collections.ArrayList graphy1Axis;

        private int widthGraph = 550;
        private int heightGraph = 200;
        private System.Drawing.Color graphColorL = System.Drawing.Color.Red;
        /// <summary>
        /// XSlice and YSlice are the left and bottom margins in pixels. They put the plot origin at
        /// (XSlice, Height - YSlice) and also size the axes and the title band, so set them before
        /// InitializeGraph.
        /// </summary>
        private float graphXSlice = 1;
        private float graphYSlice = 1;
        private string graphXAxisText = "Distances m";
        private string graphYAxisText = "Semivariogram";

        private string graphTitle = "Line Graph";
        private System.Drawing.Color graphTitleBackColor = System.Drawing.Color.White;
        private System.Drawing.Color graphTitleForeColor = System.Drawing.Color.Black;

        /// <summary>
        /// Through Multip these give the data value of one labelled 50 pixel step on each axis; see
        /// SetPixels.
        /// </summary>
        private float graphYrealValue = 10;
        private float graphXrealValue = 10;

        private System.Drawing.Graphics objGraphics;
        private System.Drawing.Bitmap objBitmap;
        private float graphXprop = 1;
        private float graphYprop = 1;

        /// <summary>
        /// Getting or setting the width of the graphic
        /// </summary>
        public int Width
        {
            set
            {
                // Values of 200 or less are ignored and the previous size stays, so the default
                // height of 200 can't be set again once changed.
                if (value > 200)
                {
                    widthGraph = value;
                }
            }
            get
            {
                return this.widthGraph;
            }
        }

        /// <summary>
        /// Getting or setting the height of the graphic
        /// </summary>
        public int Height
        {
            set
            {
                if (value > 200)
                {
                    heightGraph = value;
                }
            }
            get
            {
                return this.heightGraph;
            }
        }

        /// <summary>
        /// Getting or setting the points of the graph over the axis X
        /// </summary>
        public System.Collections.ArrayList XAxis
        {
            get { return graphXAxis; }
            set { graphXAxis = value; }
        }

        /// <summary>
        /// Getting or setting the points of the graph over the axis Y
        /// </summary>
        public System.Collections.ArrayList YAxis
        {
            get { return graphYAxis; }
            set { graphYAxis = value; }
        }

        /// <summary>
        /// Getting or setting the points of the line graph over the axis X
        /// </summary>
        public System.Collections.ArrayList X1Axis
        {
            get { return graphx1Axis; }
            set { graphx1Axis = value; }
        }

        /// <summary>
        /// Getting or setting the points of the line graph over the axis Y
        /// </summary>
        public System.Collections.ArrayList Y1Axis
        {
            get { return graphy1Axis; }
            set { graphy1Axis = value; }
        }

        /// <summary>
        /// Getting or setting the color of the graph
        /// </summary>
        public System.Drawing.Color GraphColor
        {
            get { return this.graphColorL; }
            set { this.graphColorL = value; }
        }

        /// <summary>
        /// Getting or setting the graphic cut over the axis X
        /// </summary>
        public float XSlice
        {
            get { return graphXSlice; }
            set { graphXSlice = value; }
        }

        /// <summary>
        /// Getting or setting the graphic cut over the axis Y
        /// </summary>
        public float YSlice
        {
            get { return graphYSlice; }
            set { graphYSlice = value; }
        }

        /// <summary>
        /// Getting or setting the axis X of the graph text
        /// </summary>
        public string XAxisText
        {
            get { return graphXAxisText; }
            set { graphXAxisText = value; }
        }

        /// <summary>
        /// Getting or setting the axis Y of the graph text
        /// </summary>
        public string YAxisText
        {
            get { return graphYAxisText; }
            set { graphYAxisText = value; }
        }

        /// <summary>
        /// Getting or setting the title of the graph
        /// </summary>
        public string Title
        {
            get { return this.graphTitle; }
            set { this.graphTitle = value; }
        }

        /// <summary>
        /// Getting or setting the background color for the title
        /// </summary>
        public System.Drawing.Color TitleBackColor
        {
            get { return this.graphTitleBackColor; }
            set { this.graphTitleBackColor = value; }
        }

        /// <summary>
        /// Getting or setting the font color for the title
        /// </summary>
        public System.Drawing.Color TitleForeColor
        {
            get { return this.graphTitleForeColor; }
            set { this.graphTitleForeColor = value; }
        }

        /// <summary>
        /// Getting or setting the maximum value of axis X
        /// </summary>
        public float XrealValue
        {
            get { return this.graphXrealValue; }
            set { this.graphXrealValue = value; }
        }

        /// <summary>
        /// Getting or setting the maximum value of axis Y
        /// </summary>
        public float YrealValue
        {
            get { return this.graphYrealValue; }
            set { this.graphYrealValue = value; }
        }
        
        /// <summary>
        /// Creating the Lines of the graph
        /// </summary>
        /// <param name="x1">Pixel</param>
        /// <param name="y1">Pixel</param>
        /// <param name="x2">Pixel</param>
        /// <param name="y2">Pixel</param>
        public void DrawLine(float x1, float y1, float x2, float y2)
        {
            // Plot coordinates are shifted by the left margin and flipped vertically, because GDI+
            // grows y downward. With Height 200 and YSlice 20, y = 0 lands on row 180 and y = 50
            // on row 130.
            x1 = x1 + XSlice;
            x2 = x2 + XSlice;
            y1 = this.Height - YSlice - y1;
            y2 = this.Height - YSlice - y2;

            using (System.Drawing.Pen pen = new System.Drawing.Pen(System.Drawing.Color.Black, 1))
                this.objGraphics.DrawLine(pen, x1, y1, x2, y2);
        }

        /// <summary>
        /// Creating the Text of the graph
        /// </summary>
        /// <param name="x1">Pixels</param>
        /// <param name="y1">Pixels</param>
        /// <param name="text">Text</param>
        /// <param name="size">Size</param>
        public void DrawText(float x1, float y1, string text, int size)
        {
            // Same transform as DrawLine. The point becomes the text's top-left corner, so the
            // text hangs below it on screen.
            x1 = x1 + XSlice;
            y1 = this.Height - YSlice - y1;

            using (System.Drawing.Font font = new System.Drawing.Font("Verdana", size))
            using (System.Drawing.SolidBrush brush = new System.Drawing.SolidBrush(System.Drawing.Color.Black))
                this.objGraphics.DrawString(text, font, brush, x1, y1);
        }

        /// <summary>
        /// Creating the Points of the graph
        /// </summary>
        /// <param name="x1">Pixel</param>
        /// <param name="y1">Pixel</param>
        /// <param name="size">Size</param>
        public void DrawPoint(float x1, float y1, int size)
        {
            // Same transform as DrawLine. The point is the ellipse's top-left corner, so the dot
            // spans size pixels to the right of it and below it on screen.
            x1 = x1 + XSlice;
            y1 = this.Height - YSlice - y1;

            // The dot takes the colour given to CreateGraph.
            using (System.Drawing.SolidBrush brush = new System.Drawing.SolidBrush(GraphColor))
            using (System.Drawing.Pen pen = new System.Drawing.Pen(GraphColor))
            {
                this.objGraphics.FillEllipse(brush, x1, y1, size, size);
                this.objGraphics.DrawEllipse(pen, x1, y1, size, size);
            }
        }

        /// <summary>
        /// Initializing the graph
        /// </summary>
        public void InitializeGraph()
        {
            // Must run before CreateGraph, CreateLines and GetGraph, which all draw on the
            // Graphics made here. Each call starts a new bitmap and drops what was drawn before;
            // the previous bitmap stays with whoever GetGraph handed it to.
            this.objGraphics?.Dispose();
            this.objBitmap = new System.Drawing.Bitmap(Width, Height);
            this.objGraphics = System.Drawing.Graphics.FromImage(objBitmap);

            this.objGraphics.FillRectangle(
                new System.Drawing.SolidBrush(System.Drawing.Color.White), 0, 0, Width, Height);

            // The axes stop XSlice short of the right edge and YSlice short of the top, giving
            // equal margins.
            DrawLine(0, 0, Width - 2 * XSlice, 0);
            DrawLine(0, 0, 0, Height - 2 * YSlice);

            SetAxisText(ref this.objGraphics);
            CreateTitle(ref this.objGraphics);
        }

        /// <summary>
        /// Creating the graph
        /// </summary>
        /// <param name="graphColor">Color of the graph</param>
        public void CreateGraph(System.Drawing.Color graphColor)
        {
            GraphColor = graphColor;
            SetPoints(ref this.objGraphics);
        }

        /// <summary>
        /// Creating the lines
        /// </summary>
        public void CreateLines()
        {
            SetPixels(ref this.objGraphics);
        }

        /// <summary>
        /// Getting the graph
        /// </summary>
        /// <returns>Returns a bitmap form</returns>
        public System.Drawing.Bitmap GetGraph()
        {
            // Tick labels use the same Multip step as the scaling in SetPoints and SetPixels, so
            // XrealValue and YrealValue must not change between those calls and this one. The live
            // bitmap is returned, not a copy, and each call draws the ticks over it again.
            SetXAxis(ref objGraphics, Multip(XrealValue));
            SetYAxis(ref objGraphics, Multip(YrealValue));

            return this.objBitmap;
        }

        /// <summary>
        /// Multiplying a number by 10-100-1000-...-10/100/1000
        /// </summary>
        /// <param name="number">Number</param>
        /// <returns>Number after the multiplication</returns>
        private float Multip(float number)
        {
            // Rounds to one significant digit to get the value of one 50 pixel step. Rounding can
            // make the step smaller than the input.
            float nume = 0;
            int numi, nump;
            // Exactly 1 takes this branch with no loop pass and returns 1.
            if (number <= 1)
            {
                nume = number;
                numi = 1;
                nump = 0;
                // Counts decimal places until the value reaches 1: 0.034 needs two, so 0.034
                // rounds to 0.03. Zero and negative values never reach 1 and are returned as they are.
                while (number < 1 && number > 0)
                {
                    numi = numi * 10;
                    nump++;
                    number = nume * numi;
                }
                nume = (float)Math.Round(nume, nump);

                return nume;
            }
            else
            {
                nume = number;

                numi = 1;
                nump = 0;
                // Divides by 10 until the value is at most 1, rounds to one decimal and scales
                // back: 347 gives 0.347, then 0.3, then 300; 10 gives 1, then 10.
                while (number > 1)
                {
                    numi = numi * 10;
                    nump++;
                    number = nume / numi;
                }
                nume = nume / numi;
                nume = (float)Math.Round(nume, 1);

                return nume * numi;
            }
        }

        /// <summary>
        /// Setting the axis X of the graph
        /// </summary>
        /// <param name="objGraphics">Graphic where is going to plot</param>
        /// <param name="islices">Divisions</param>
        private void SetXAxis(ref System.Drawing.Graphics objGraphics, float islices)
        {
            float x1 = 0, y1 = 3;
            float x2 = 0, y2 = -3;
            int jslices = 0;
            int numero = 1;
            // There is a tick every 10 pixels, and every fifth one (every 50 px) is long and
            // labelled. The label at 50 px reads islices and the one at 500 px reads 10 × islices.
            // This loop includes the axis end.
            for (int i = 0; i <= Width - 2 * XSlice; i = i + 10)
            {
                if (jslices == 5)
                {
                    // A long tick reaches 3 px on each side of the axis, a short one 1 px.
                    DrawLine(x1 + i, y1, x2 + i, y2);
                    // The label is moved 10 px left and starts 3 px below the axis.
                    DrawText(x1 + i - 10, y2, Convert.ToString(islices * numero), 6);
                    jslices = 0;
                    numero++;
                }
                else
                {
                    DrawLine(x1 + i, y1 - 2, x2 + i, y2 + 2);
                }
                jslices++;
            }
        }

        /// <summary>
        /// Setting the axis Y of the graph
        /// </summary>
        /// <param name="objGraphics">Graphic where is going to plot</param>
        /// <param name="islices">Divisions</param>
        private void SetYAxis(ref System.Drawing.Graphics objGraphics, float islices)
        {
            int x1 = 3, y1 = 0;
            int x2 = -3, y2 = 0;
            int jslices = 0;
            int numero = 1;
            // Same 10 and 50 pixel pattern as SetXAxis, but the loop stops before the top end of
            // the axis.
            for (int j = 0; j < Height - 2 * YSlice; j = j + 10)
            {
                if (jslices == 5)
                {
                    DrawLine(x1, y1 + j, x2, y2 + j);
                    // The label starts 15 px left of the axis with its top 6 px above the tick, so
                    // the text straddles the tick.
                    DrawText(x1 - 18, y2 + j + 6, Convert.ToString(islices * numero), 6);
                    jslices = 0;
                    numero++;
                }
                else
                {
                    DrawLine(x1 - 2, y1 + j, x2 + 2, y2 + j);
                }
                jslices++;
            }
        }

        /// <summary>
        /// Connecting lines
        /// </summary>
        /// <param name="objGraphics">Graphic where is going to plot</param>
        private void SetPixels(ref System.Drawing.Graphics objGraphics)
        {
            // 50 pixels per Multip step. XrealValue 347 gives a step of 300 and 50/300 ≈ 0.167 px
            // per unit, so x = 600 plots 100 px right of the origin, under the label 600.
            graphXprop = (50) / (Multip(XrealValue));
            graphYprop = (50) / (Multip(YrealValue));
            // Elements are read through ToString and float.Parse in the current culture. An empty
            // list throws here, before the count check.
            float x1 = float.Parse(graphx1Axis[0].ToString()) * graphXprop;
            float y1 = float.Parse(graphy1Axis[0].ToString()) * graphYprop;

            // Lists of unequal length draw no curve, without error.
            if (graphx1Axis.Count == graphy1Axis.Count)
            {
                // Vertices are joined in list order, so n vertices give n - 1 segments and one
                // vertex draws nothing.
                for (int xx1 = 0, yy1 = 0; xx1 < graphx1Axis.Count - 1 && yy1 < graphy1Axis.Count - 1; xx1++, yy1++)
                {
                    DrawLine(x1, y1, float.Parse(graphx1Axis[xx1 + 1].ToString()) * graphXprop,
                        float.Parse(graphy1Axis[yy1 + 1].ToString()) * graphYprop);

                    x1 = float.Parse(graphx1Axis[xx1 + 1].ToString()) * graphXprop;
                    y1 = float.Parse(graphy1Axis[yy1 + 1].ToString()) * graphYprop;
                }
            }
        }

        /// <summary>
        /// Converting real data to graphic pixals to plot
        /// </summary>
        /// <param name="objGraphics">Graphic where is going to plot</param>
        private void SetPoints(ref System.Drawing.Graphics objGraphics)
        {
            graphXprop = (50) / (Multip(XrealValue));
            graphYprop = (50) / (Multip(YrealValue));

            // An empty XAxis or YAxis throws here, before the count check.
            float x1 = float.Parse(XAxis[0].ToString()) * graphXprop;
            float y1 = float.Parse(YAxis[0].ToString()) * graphYprop;

            // Unequal counts plot no points, without error.
            if (XAxis.Count == YAxis.Count)
            {
                for (int ii = 0; ii < XAxis.Count; ii++)
                {
                    // The 1.5 offsets are in pixels, applied after scaling, so the 3 px dot is
                    // centred on the value.
                    DrawPoint(float.Parse(XAxis[ii].ToString()) * graphXprop - 1.5f,
                        float.Parse(YAxis[ii].ToString()) * graphYprop + 1.5f, 3);
                }
            }
        }

        /// <summary>
        /// Creating the graph titles "Y" and "X"
        /// </summary>
        /// <param name="objGraphics">Graphic where is going to plot</param>
        private void SetAxisText(ref System.Drawing.Graphics objGraphics)
        {
            // Drawn straight onto the bitmap, not through the axis transform. The X caption sits
            // 20 px below the axis and starts XSlice left of centre.
            objGraphics.DrawString(XAxisText, new System.Drawing.Font("Verdana", 7),
                new System.Drawing.SolidBrush(System.Drawing.Color.Black), Width / 2 - XSlice, Height - YSlice + 20);

            int x1 = 2;
            int y1 = (int)(Height / 2 - YSlice);

            // The Y caption is drawn unrotated, one character per 8 px row, going down from half
            // height.
            for (int l = 0; l < YAxisText.Length; l++)
            {
                objGraphics.DrawString(YAxisText[l].ToString(), new System.Drawing.Font("Verdana", 7),
                    new System.Drawing.SolidBrush(System.Drawing.Color.Black), x1, y1);

                y1 += 8;
            }
        }

        /// <summary>
        /// Creating the graph title
        /// </summary>
        /// <param name="objGraphics">Graphic where is going to plot</param>
        private void CreateTitle(ref System.Drawing.Graphics objGraphics)
        {
            // Title band in bitmap coordinates, 10 px from the top. Its height equals YSlice, so
            // the default of 1 gives a one pixel band.
            objGraphics.FillRectangle(new
                System.Drawing.SolidBrush(this.TitleBackColor),
                Width / 2 - XSlice, 10, Width - 2 * XSlice, YSlice);

            // DrawString lays the title out inside this rectangle.
            System.Drawing.Rectangle r = new
                System.Drawing.Rectangle((int)(Width / 2 - XSlice), 10, (int)(Width - 2 * (XSlice)), (int)YSlice);
            objGraphics.DrawString(this.Title, new
                System.Drawing.Font("Verdana", 8),
                new
                    System.Drawing.SolidBrush(this.TitleForeColor), r);
        }
    }
}
