using System;
using System.Collections.Generic;
using System.ComponentModel;
using DotSpatial.Controls;
using DotSpatial.Controls.Header;

namespace KrigingPlugin.Forms {
    partial class Interpolators {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private IContainer components = null;

        public Interpolators(Map map) {

            this.map = map;

            InitializeComponent();

        }

        public double[] GetTheoreticalModelParameters() {
            if (theoretical == null) return null;
            else
                return new [] {
                          Convert.ToDouble(theoreticalModelControl1.MajorRange), Convert.ToDouble(theoreticalModelControl1.Sill),
                          Convert.ToDouble(theoreticalModelControl1.Nugget),
                          // Empty without anisotropy: the minor range is then the major one, the azimuth 0.
                          Convert.ToDouble(theoreticalModelControl1.MinorRange != "" ? theoreticalModelControl1.MinorRange : theoreticalModelControl1.MajorRange),
                          theoreticalModelControl1.Azimuth != "" ? Convert.ToDouble(theoreticalModelControl1.Azimuth) : 0.0
                      };

        } 

        #region Events

        private void Interpolators_Load(object sender, System.EventArgs e) {

            uxTypeOfMethod2.SelectedIndex = 0;
            uxTypeOfOutput2.SelectedIndex = 0;
            uxTransformation.SelectedIndex = 0;
            uxRemoveTrend.SelectedIndex = 0;

            zedGraphControl1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            zedGraphControl2.BorderStyle = System.Windows.Forms.BorderStyle.None;

            uxNextPrevious.SetTab(uxPages);

            //Initializer
            env = new MapWinPlugin.ConfigurationMethod(map, uxTypeOfMethod2, uxTypeOfOutput2, uxLayer, uxField, uxTransformation, uxRemoveTrend);

            uxNextPrevious.SelectedNext += uxNextPrevious_SelectedNext;
            uxNextPrevious.SelectedPrevious += uxNextPrevious_SelectedPrevious;
            uxNextPrevious.CloseFormEvent += uxNextPrevious_CloseFormEvent;
        }

        void uxNextPrevious_CloseFormEvent(object sender, System.EventArgs e) {
            Close();
        }

        /// <summary>
        /// This method is the core of the analysis, all process are controled from this method.
        /// </summary>
        private void uxNextPrevious_SelectedNext(object sender, System.EventArgs e) {

            // Selection of method.
            if (uxPages.SelectedIndex == 0) {
                SelectorMethodProcedure();
            }
            // Selection of method of kriging.
            else if (uxPages.SelectedIndex == 1) {
                uxPages.TabPages[0].Enabled = false;
                uxPages.TabPages[1].Enabled = false;
                uxPages.TabPages[2].Enabled = true;
                uxPages.SelectedIndex = 2;

                StartKriging();
            }
            //Create Search Neighborhood tab
            else if (uxPages.SelectedIndex == 2) {
                CreateSearchNeighborhodAnalysis();
            }
            //Create Cross Validtion Analysis
            else if (uxPages.SelectedIndex == 3)
            {
                CreateCrossValidation();
            }
        }

        private void uxNextPrevious_SelectedPrevious(object sender, System.EventArgs e)
        {
            //Previous in Tend
            if (uxPages.SelectedIndex == 1) {
                uxPages.TabPages[2].Enabled = false;
                uxPages.TabPages[1].Enabled = false;
                uxPages.TabPages[0].Enabled = true;
                uxPages.SelectedIndex = 0;
                uxPredictedValue2.ChangedCoordinate -= uxPredictedValue2_ChangedCoordinate;
                uxMapTrend.ChangedCoordinate -= uxMapTrend_ChangedCoordinate;
            }

            //Return to the select method of actual date or the trend analysis depending if there is a polynomial.
            else if (uxPages.SelectedIndex == 2) {
                if (env.Trend != 0) {
                    uxPages.TabPages[2].Enabled = false;
                    uxPages.TabPages[1].Enabled = true;
                    uxPages.SelectedIndex = 1;
                }
                else {

                    uxPages.TabPages[2].Enabled = false;
                    uxPages.TabPages[1].Enabled = false;
                    uxPages.TabPages[0].Enabled = true;
                    uxPages.SelectedIndex = 0;

                }


            }
            //Return MethodSearch to MethodKriging
            else if (uxPages.SelectedIndex == 3) {
                uxPages.TabPages[2].Enabled = true;
                uxPages.TabPages[3].Enabled = false;
                uxPages.SelectedIndex = 2;

                uxSearchNeighborhoodControl1.ChangedParameters -= uxSearchNeighborhoodControl1_ChangedParameters;
                uxPredictedValue1.ChangedCoordinate -= uxPredictedValue1_ChangedCoordinate;
                uxKrigingInterpo.ChangedCoordinate -= uxKrigingInterpo_ChangedCoordinate;
            }
            //Cancel Cross Validation.
            else if (uxPages.SelectedIndex == 4)
            {
                uxPages.TabPages[3].Enabled = true;
                uxPages.TabPages[4].Enabled = false;
                uxPages.SelectedIndex = 3;
                uxOutputRaster1.uxCreate.Click -= uxCreate_Click;
            }


        }
        
        #endregion

        /// <summary>
        /// This module is in charge of selecting the method and preprocess the information.
        /// </summary>
        private void SelectorMethodProcedure() {
            uxMapTrend.SetProjection(env.OriginalData.Projection);
            uxContinuity.SetProjection(DotSpatial.Projections.KnownCoordinateSystems.Projected.UtmWgs1984.WGS1984UTMZone10N);
            uxKrigingInterpo.SetProjection(env.OriginalData.Projection);

            if (env.Field != null) {

                if (env.Load()) {
                    if (env.Transformation != "None" && env.Trend != 0) {

                        MapWinPlugin.Trend t = new MapWinPlugin.Trend(env.Data, 1, env.Trend - 1, env.MeanValue);
                        _trend = t;
                        double cellS = env.Data.Extent.Width / 50.0;

                        uxMapTrend.ValuesMinMax = t.extentZ;

                        var rasterT = t.Surface(env.Data.Extent, cellS, env.Data.Projection, -32768.0, System.IO.Path.GetTempPath() + "\\t.bgd");

                        uxMapTrend.SetSurface(rasterT);

                        uxGoodOfFit.Text = Convert.ToString(t.CrossValidation()[0]); //Goodness of Fit
                        uxOrderOfPolynomial.Text = uxRemoveTrend.Text; // Display the orden of trend.

                        env.RemoveTrend(1, t);
                        uxPredictedValue2.ChangedCoordinate += uxPredictedValue2_ChangedCoordinate;
                        uxMapTrend.ChangedCoordinate += uxMapTrend_ChangedCoordinate;
                        uxPages.TabPages[1].Enabled = true;
                        uxPages.SelectedIndex = 1;

                    }

                    if (env.Transformation == "None" && env.Trend != 0) {
                        
                        MapWinPlugin.Trend t = new MapWinPlugin.Trend(env.Data, 0, env.Trend - 1, env.MeanValue);
                        _trend = t;
                        double cellS = env.Data.Extent.Width / 50.0;

                        uxMapTrend.ValuesMinMax = t.extentZ;

                        var rasterT = t.Surface(env.Data.Extent, cellS, env.Data.Projection, -32768.0, System.IO.Path.GetTempPath() + "\\t.bgd");

                        uxMapTrend.SetSurface(rasterT);

                        uxGoodOfFit.Text = Convert.ToString(t.CrossValidation()[0]); //Goodness of Fit
                        uxOrderOfPolynomial.Text = uxRemoveTrend.Text; // Display the orden of trend.

                        env.RemoveTrend(0, t);
                        uxPredictedValue2.ChangedCoordinate += uxPredictedValue2_ChangedCoordinate;
                        uxMapTrend.ChangedCoordinate += uxMapTrend_ChangedCoordinate;
                        uxPages.TabPages[1].Enabled = true;
                        uxPages.SelectedIndex = 1;

                    }
                    if (env.Transformation == "None" && env.Trend == 0) {
                        uxPages.TabPages[1].Enabled = false;
                        uxPages.TabPages[2].Enabled = true;
                        uxPages.SelectedIndex = 2;
                        env.UpdateWorkField(0);
                        
                        StartKriging();
                    }
                    if (env.Transformation != "None" && env.Trend == 0) {
                        uxPages.TabPages[1].Enabled = false;
                        uxPages.TabPages[2].Enabled = true;
                        uxPages.SelectedIndex = 2;
                        env.UpdateWorkField(1);
                        
                        StartKriging();
                    }
                }
            }
            uxOutputInterpolation.DataSource = env.Data.DataTable; //Display the database in the interface
        }

        /// <summary>
        /// Start the sequence of Kriging after preprocess the information, also generate all graphs as well as Theoretical Point interface
        /// </summary>
        private void StartKriging() {
            if (env.Method == "Ordinary Kriging") dataK = new MapWinPlugin.Kriging(env.Data, 6);
            if (env.Method == "Simple Kriging") dataK = new MapWinPlugin.SimpleKriging(env.Data, 6);
            if (env.Method == "Universal Kriging") dataK = new MapWinPlugin.UniversalKriging(env.Data, 6);
            spatial = new MapWinPlugin.SpatialContinuity(dataK.GetDataSource());
            anisotropy = new MapWinPlugin.AnisotropyValues(spatial);

            anisotropyControl1.SetAnisotropy(anisotropy);

            spatial.ChangedLagParameter += Spatial_ChangedLagParameter;
            anisotropy.ChangedAnisotropyParameter += Spatial_ChangedAnisotropyParameter;

            uxContinuity.ValuesMinMax = new [] {0.0, spatial.SemivarianceStatistic.Max};

            #region ************************Lag************************
            uxLag.Spatial = spatial;
            uxLag.NumberOfLags = spatial.NumberOfLags.ToString();
            uxLag.LagSize = spatial.LagSize.ToString();
            uxLag.Tolerance = spatial.LagValue.tolerance.ToString();
            uxLag.EnableUpdateLag();

            #endregion

            #region **************Spatial Continuity********************

            //Continuity
            uxContinuity.SetSurface(spatial.Surface(System.IO.Path.GetTempPath() + "\\t2.bgd"));


            semiGraph = new MapWinPlugin.SemivarianceCovarianceGraph(zedGraphControl1, spatial);
            semiGraph.Graph();
            #endregion

            #region *********************Theoretical Point************************
            
            theoretical = new MapWinPlugin.TheoreticalModel(spatial);
            
            semiGraph.DrawCurve(theoretical.GetFunctionDefault());
            theoreticalModelControl1.TheoreticalModel = theoretical;

            uxContinuity.SetLayer(spatial.InfluenceZone(theoretical.KrigingModel.Range,
                                                             theoretical.KrigingModel.Range,
                                                          0.0));
            theoretical.ChangedKriginParameter += theoretical_ChangedKriginParameter;
            theoreticalModelControl1.ChangedAnisotropyParameter += theoreticalModelControl1_ChangedAnisotropyParameter;
            #endregion


        }

        private void theoreticalModelControl1_ChangedAnisotropyParameter(object sender, System.EventArgs e) {
            if (theoreticalModelControl1.Anysotropy) {
                theoreticalAniso = new MapWinPlugin.TheoreticalModelAnisotropy((MapWinPlugin.TheoreticalModel)theoretical.Clone(), (MapWinPlugin.AnisotropyValues)anisotropy.Clone());

                theoreticalModelControl1.MajorRange = theoreticalAniso.GetMajorRange().ToString();
                theoreticalModelControl1.MinorRange = theoreticalAniso.GetMinorRange().ToString();
                theoreticalModelControl1.Azimuth = theoreticalAniso.GetAzimuth().ToString();
            }
        }

        private void Spatial_ChangedAnisotropyParameter(object sender, System.EventArgs e) {
            semiGraph.Spatial = anisotropy;
            semiGraph.Graph();

            uxContinuity.SetLayer(anisotropy.ZoneSearch());
            semiGraph.DrawCurve(theoreticalModelControl1.TheoreticalModel.KrigingModel);
        }

        private void theoretical_ChangedKriginParameter(object sender, System.EventArgs e) {
            semiGraph.DrawCurve(theoreticalModelControl1.TheoreticalModel.KrigingModel);
        }

        private void Spatial_ChangedLagParameter(object sender, System.EventArgs e) {
            uxContinuity.ValuesMinMax = new[] { 0.0, spatial.SemivarianceStatistic.Max };
            uxContinuity.SetSurface(spatial.Surface(System.IO.Path.GetTempPath() + "\\t2.bgd"));

            semiGraph.Spatial = spatial;
            semiGraph.Graph();

            theoretical.Spatial = spatial;
            
            semiGraph.DrawCurve(theoretical.GetFunctionDefault());
            theoreticalModelControl1.TheoreticalModel = theoretical;

            uxContinuity.SetLayer(spatial.InfluenceZone(theoreticalModelControl1.MajorRange,
                                                             theoreticalModelControl1.MinorRange,
                                                             theoreticalModelControl1.Azimuth));
        }

        private void uxShowSearchDirection_CheckedChanged(object sender, System.EventArgs e) {
            anisotropyControl1.Visible = uxShowSearchDirection.Checked;

            if (uxShowSearchDirection.Checked) {
                semiGraph.Spatial = anisotropy;
                uxContinuity.SetLayer(anisotropy.ZoneSearch());
            }
            else {
                semiGraph.Spatial = spatial;
                uxContinuity.SetLayer(spatial.InfluenceZone(theoreticalModelControl1.MajorRange,
                                                             theoreticalModelControl1.MinorRange,
                                                             theoreticalModelControl1.Azimuth));


            }
            semiGraph.Graph();
        }

        private void theoreticalModelControl1_Load(object sender, System.EventArgs e) {

        }

        /// <summary>
        /// This method allows to calculate Kriging map in the interface of Search Neighborhood
        /// </summary>
        private void CreateSearchNeighborhodAnalysis() {
            uxPages.TabPages[2].Enabled = false;
            uxPages.TabPages[3].Enabled = true;
            uxPages.SelectedIndex = 3;

            uxSearchNeighborhoodControl1.MajorR = Convert.ToDouble(theoreticalModelControl1.MajorRange);
            
            if (theoreticalModelControl1.MinorRange != "") {uxSearchNeighborhoodControl1.MinorR = Convert.ToDouble(theoreticalModelControl1.MinorRange);}
            else {uxSearchNeighborhoodControl1.MinorR = Convert.ToDouble(theoreticalModelControl1.MajorRange);}
            uxSearchNeighborhoodControl1.Type = 1;
            if (theoreticalModelControl1.Azimuth != "") uxSearchNeighborhoodControl1.Az = Convert.ToDouble(theoreticalModelControl1.Azimuth);
			else {uxSearchNeighborhoodControl1.Az = 0.0;}
            dataK.GetSearch().SetAniso(uxSearchNeighborhoodControl1.Az, uxSearchNeighborhoodControl1.MinorR, uxSearchNeighborhoodControl1.MajorR);
            
            uxSearchNeighborhoodControl1.SetSearch(dataK.GetSearch());

            uxSearchNeighborhoodControl1.ChangedParameters += uxSearchNeighborhoodControl1_ChangedParameters;
            uxSearchNeighborhoodControl1.EnableApply(false);
            
            uxPredictedValue1.ChangedCoordinate += uxPredictedValue1_ChangedCoordinate;
            uxKrigingInterpo.ChangedCoordinate += uxKrigingInterpo_ChangedCoordinate;

            InterpolatePrevious();
        }

        /// <summary>
        /// Event call it when the search neighborhood was changed
        /// </summary>
        private void uxSearchNeighborhoodControl1_ChangedParameters(object sender, System.EventArgs e) {
            uxPredictedValue1.Recalculate();
            RecalculatePoint();
            InsertKriginSurfaceInMap();
        }

        /// <summary>
        /// Recalculate all weitghs from search neighborhood Method in the interface
        /// </summary>
        private void RecalculatePoint() {
            List<DotSpatial.Topology.IGeometry> selectedP = new List<DotSpatial.Topology.IGeometry>();
            MapWinPlugin.SearchData sData = dataK.GetSearch();

            foreach (MapWinPlugin.Kpoint p in sData.SelectedPoints) {
                selectedP.Add(new DotSpatial.Topology.Point(p.X, p.Y));
            }
            
            uxKrigingInterpo.AddGeometries("point", selectedP);
            if (uxSearchNeighborhoodControl1.Type == 1) uxKrigingInterpo.AddGeometries("polygon", sData.ZoneSelected(env.Data, uxPredictedValue1.X, uxPredictedValue1.Y)[0]);
            if (uxSearchNeighborhoodControl1.Type == 4) {
                uxKrigingInterpo.AddGeometries("polygon", sData.ZoneSelected(env.Data, uxPredictedValue1.X, uxPredictedValue1.Y)[0]);
                uxKrigingInterpo.AddGeometries("line", sData.ZoneSelected(env.Data, uxPredictedValue1.X, uxPredictedValue1.Y)[1]);
            }
            
            uxKrigingInterpo.SetCoordinates(uxPredictedValue1.X, uxPredictedValue1.Y);
        }

        /// <summary>
        /// Event call it if the mouse change the position over the Map Kriging
        /// This event refresh the SearchNeighborhood interface and show the weitghs in the map and also enables the get data from cell on the map.
        /// </summary>
        private void uxKrigingInterpo_ChangedCoordinate(object sender, System.EventArgs e) {
            uxPredictedValue1.SetCoor(dataK, uxKrigingInterpo.X, uxKrigingInterpo.Y);
        }

        /// <summary>
        /// Event call it when the coordinate of the predicted value changes.
        /// </summary>
        private void uxPredictedValue1_ChangedCoordinate(object sender, System.EventArgs e) {
            RecalculatePoint();
        }

        private void uxPredictedValue2_ChangedCoordinate(object sender, System.EventArgs e) {
            uxMapTrend.SetCoordinates(uxPredictedValue2.X, uxPredictedValue2.Y);
        }

        private void uxMapTrend_ChangedCoordinate(object sender, System.EventArgs e) {
            uxPredictedValue2.SetCoor(_trend, uxMapTrend.X, uxMapTrend.Y);
        }

        /// <summary>
        /// First interpolation, remark that a surface is calculated using the parameters from the Spatial Continuity dialog.
        /// </summary>
        private void InterpolatePrevious() {
            InsertKriginSurfaceInMap();
            
            uxKrigingInterpo.SetPointLayer(env.Data);
            uxPredictedValue1.SetCoor(dataK, env.Data.Extent.MinX + env.Data.Extent.Width/2.0, env.Data.Extent.MinY + env.Data.Extent.Height/2.0);
            uxPredictedValue1.EnableApply(false);
        }

        /// <summary>
        /// This method is charge of calculating Kriging Map and Valures Maps and insert it in the interface of searchNeighborhoodControl.
        /// </summary>
        private void InsertKriginSurfaceInMap() {
            dataK.SetKrigingModel(theoretical.KrigingModel);

            double cellS = env.Data.Extent.Width / 30.0;

            uxKrigingInterpo.ValuesMinMax = dataK.GetMaxValuesZ();

            var surface = dataK.Surface(env.Data.Extent, cellS, env.Data.Projection, -32768.0, System.IO.Path.GetTempPath() + "\\krig.bgd");
            uxKrigingInterpo.SetSurface(surface);
        }

        /// <summary>
        /// Create Cross Validation interface
        /// </summary>
        private void CreateCrossValidation() {
            double[] errors = dataK.CrossValidation();



            uxOutputRaster1.Map = map;
            uxOutputRaster1.Ext = env.Data.Extent;
            uxOutputRaster1.NameLayer = env.Layer;
            uxOutputRaster1.Name = "Kriging";
            uxOutputRaster1.Path = System.IO.Path.GetTempPath();
            uxOutputRaster1.Pixel = Convert.ToString(env.Data.Extent.Width / 50.0);
            uxOutputRaster1.uxCreate.Click +=uxCreate_Click;
            
            uxErrorResult.Text =
                $"   Statistical Error\r\n\r\n            Mean prediction errors           :{errors[1]}\r\n" +
                $"            RMS prediction errors              :{errors[0]}\r\n" +
                $"            Average kriging standar error      :{errors[2]}\r\n" +
                $"            Mean standardized prediction errors:{errors[3]}\r\n" +
                $"            RMS standardized prediction errors :{errors[4]}\r\n            ";

            UpdataCrossValidationRegression("Measured", "Predicted", "Cross Validation", 0, 1);

            uxPages.TabPages[3].Enabled = false;
            uxPages.TabPages[4].Enabled = true;
            uxPages.SelectedIndex = 4;



        }

        /// <summary>
        /// This method update the XY graph in the last tab in the interface.
        /// </summary>
        private void UpdataCrossValidationRegression(string fieldX, string fieldY, string title, int indexListOfValuesX, int indexListOfValuesY) {

            MapWinPlugin.CalculateErrorsCrossValidation calc = new MapWinPlugin.CalculateErrorsCrossValidation(env.Data, env.CheckData);

            List<double[]> listP = calc.UpdatePredictedTable(dataK, env.Trend, env.Transformation);
            double[] errors = calc.CrossValidationRegression(fieldX, fieldY);

            double maxZ = dataK.GetMaxValuesZ()[1];

            crossValidation = new MapWinPlugin.CrossValidationCheck(zedGraphControl2, listP);


            uxRegression.Text = string.Format(fieldX + " = {1} + {0}*" + fieldY + " r= {2}", Math.Round(errors[0], 3), Math.Round(errors[1], 3), Math.Round(errors[2], 3));

            crossValidation.DrawPoints(fieldX, fieldY, title, indexListOfValuesX, indexListOfValuesY);

            if (title == "Cross Validation") crossValidation.GuideLine(maxZ);

            crossValidation.RegressionLine(maxZ, errors[0], errors[1]);
        }
        #region Output Interface
        /// <summary>
        /// Close interface of Interpolator
        /// </summary>
        private void uxClose_Click(object sender, System.EventArgs e) {
            Close();
        }

        /// <summary>
        /// This event is charge of creating the rasters once the user push "Create".
        /// </summary>
        private void uxCreate_Click(object sender, System.EventArgs e) {
            ext = uxOutputRaster1.Ext;
            
            if (MapWinPlugin.Validator.IsDouble(uxOutputRaster1.Pixel) && uxOutputRaster1.Path != "") {
                foreach (int index in uxTypeOfOutput2.SelectedIndices) {
                    if (index == 0) {
                        DotSpatial.Data.IRaster surface = dataK.Surface(ext, Convert.ToDouble(uxOutputRaster1.Pixel), env.Data.Projection, -32768.0, uxOutputRaster1.Path + uxOutputRaster1.NameOutput + ".bgd");
                        map.Layers.Add(surface);
                    }

                    if (index == 1) {
                        DotSpatial.Data.IRaster surface = dataK.SurfaceError(ext, Convert.ToDouble(uxOutputRaster1.Pixel), env.Data.Projection, -32768.0, uxOutputRaster1.Path + uxOutputRaster1.NameOutput + "_error.bgd");
                        map.Layers.Add(surface);

                    }
                }
            }
        }
        #endregion

        private void uxPredicted_CheckedChanged(object sender, System.EventArgs e) {
            if (uxPredicted.Checked) UpdataCrossValidationRegression("Measured", "Predicted", "Cross Validation", 0, 1);
        }

        private void uxError_CheckedChanged(object sender, System.EventArgs e) {
            if (uxError.Checked) UpdataCrossValidationRegression("Measured", "Error", "Error", 0, 2);
        }

        private void uxStdError_CheckedChanged(object sender, System.EventArgs e) {
            if (uxStdError.Checked) UpdataCrossValidationRegression("Measured", "StdError", "Standard Error", 0, 3);
        }

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Interpolators));
            this.panel1 = new System.Windows.Forms.Panel();
            this.splitContainer11 = new System.Windows.Forms.SplitContainer();
            this.uxPages = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.uxTypeOfOutput2 = new System.Windows.Forms.ListBox();
            this.uxGroupSelectMethod = new System.Windows.Forms.GroupBox();
            this.uxTypeOfMethod2 = new System.Windows.Forms.ListBox();
            this.uxPreprocession = new System.Windows.Forms.GroupBox();
            this.uxRemoveTrend = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.uxTransformation = new System.Windows.Forms.ComboBox();
            this.uxDataset = new System.Windows.Forms.GroupBox();
            this.uxField = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.uxLayer = new System.Windows.Forms.ComboBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.uxMapTrend = new MapWinPlugin.OperationsMap();
            this.panel2 = new System.Windows.Forms.Panel();
            this.uxPredictedValue2 = new MapWinPlugin.PredictedValue();
            this.Label5 = new System.Windows.Forms.Label();
            this.uxOrderOfPolynomial = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.uxGoodOfFit = new System.Windows.Forms.TextBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.panel8 = new System.Windows.Forms.Panel();
            this.zedGraphControl1 = new ZedGraph.ZedGraphControl();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.uxContinuity = new MapWinPlugin.OperationsMap();
            this.uxShowSearchDirection = new System.Windows.Forms.CheckBox();
            this.anisotropyControl1 = new MapWinPlugin.AnisotropyControl();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.uxLag = new KrigingPlugin.Classes.LagControl();
            this.panel9 = new System.Windows.Forms.Panel();
            this.uxModels = new System.Windows.Forms.TabControl();
            this.uxModel1 = new System.Windows.Forms.TabPage();
            this.theoreticalModelControl1 = new MapWinPlugin.TheoreticalModelControl();
            this.uxModel2 = new System.Windows.Forms.TabPage();
            this.theoreticalModelControl2 = new MapWinPlugin.TheoreticalModelControl();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.splitContainer4 = new System.Windows.Forms.SplitContainer();
            this.uxKrigingInterpo = new MapWinPlugin.OperationsMap();
            this.splitContainer5 = new System.Windows.Forms.SplitContainer();
            this.uxSearchNeighborhoodControl1 = new MapWinPlugin.SearchNeighborhoodControl();
            this.uxPredictedValue1 = new MapWinPlugin.PredictedValue();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.splitContainer7 = new System.Windows.Forms.SplitContainer();
            this.splitContainer9 = new System.Windows.Forms.SplitContainer();
            this.uxOutputInterpolation = new System.Windows.Forms.DataGridView();
            this.uxErrorResult = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.splitContainer8 = new System.Windows.Forms.SplitContainer();
            this.zedGraphControl2 = new ZedGraph.ZedGraphControl();
            this.panel3 = new System.Windows.Forms.Panel();
            this.uxRegression = new System.Windows.Forms.Label();
            this.uxPredicted = new System.Windows.Forms.RadioButton();
            this.uxStdError = new System.Windows.Forms.RadioButton();
            this.uxError = new System.Windows.Forms.RadioButton();
            this.uxClose = new System.Windows.Forms.Button();
            this.uxNextPrevious = new MapWinPlugin.NextPrevious();
            this.appManager1 = new DotSpatial.Controls.AppManager();
            this.uxOutputRaster1 = new MapWinPlugin.OutputRaster();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer11)).BeginInit();
            this.splitContainer11.Panel1.SuspendLayout();
            this.splitContainer11.Panel2.SuspendLayout();
            this.splitContainer11.SuspendLayout();
            this.uxPages.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).BeginInit();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.uxGroupSelectMethod.SuspendLayout();
            this.uxPreprocession.SuspendLayout();
            this.uxDataset.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.panel9.SuspendLayout();
            this.uxModels.SuspendLayout();
            this.uxModel1.SuspendLayout();
            this.uxModel2.SuspendLayout();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer4)).BeginInit();
            this.splitContainer4.Panel1.SuspendLayout();
            this.splitContainer4.Panel2.SuspendLayout();
            this.splitContainer4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer5)).BeginInit();
            this.splitContainer5.Panel1.SuspendLayout();
            this.splitContainer5.Panel2.SuspendLayout();
            this.splitContainer5.SuspendLayout();
            this.tabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer7)).BeginInit();
            this.splitContainer7.Panel1.SuspendLayout();
            this.splitContainer7.Panel2.SuspendLayout();
            this.splitContainer7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer9)).BeginInit();
            this.splitContainer9.Panel1.SuspendLayout();
            this.splitContainer9.Panel2.SuspendLayout();
            this.splitContainer9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uxOutputInterpolation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer8)).BeginInit();
            this.splitContainer8.Panel1.SuspendLayout();
            this.splitContainer8.Panel2.SuspendLayout();
            this.splitContainer8.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.splitContainer11);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(676, 463);
            this.panel1.TabIndex = 0;
            // 
            // splitContainer11
            // 
            this.splitContainer11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer11.Location = new System.Drawing.Point(0, 0);
            this.splitContainer11.Name = "splitContainer11";
            this.splitContainer11.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer11.Panel1.Controls.Add(this.uxPages);
            this.splitContainer11.Panel2.Controls.Add(this.uxClose);
            this.splitContainer11.Panel2.Controls.Add(this.uxNextPrevious);
            this.splitContainer11.Size = new System.Drawing.Size(676, 463);
            this.splitContainer11.SplitterDistance = 422;
            this.splitContainer11.TabIndex = 1;
            // 
            // uxPages
            // 
            this.uxPages.Controls.Add(this.tabPage1);
            this.uxPages.Controls.Add(this.tabPage2);
            this.uxPages.Controls.Add(this.tabPage3);
            this.uxPages.Controls.Add(this.tabPage4);
            this.uxPages.Controls.Add(this.tabPage5);
            this.uxPages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uxPages.Location = new System.Drawing.Point(0, 0);
            this.uxPages.Name = "uxPages";
            this.uxPages.SelectedIndex = 0;
            this.uxPages.Size = new System.Drawing.Size(676, 422);
            this.uxPages.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.splitContainer3);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(668, 396);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Method";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // splitContainer3
            // 
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.Location = new System.Drawing.Point(3, 3);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Panel1.Controls.Add(this.groupBox4);
            this.splitContainer3.Panel1.Controls.Add(this.uxGroupSelectMethod);
            this.splitContainer3.Panel2.Controls.Add(this.uxPreprocession);
            this.splitContainer3.Panel2.Controls.Add(this.uxDataset);
            this.splitContainer3.Size = new System.Drawing.Size(662, 390);
            this.splitContainer3.SplitterDistance = 250;
            this.splitContainer3.TabIndex = 5;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.uxTypeOfOutput2);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox4.Location = new System.Drawing.Point(0, 200);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(250, 190);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Type Output";
            // 
            // uxTypeOfOutput2
            // 
            this.uxTypeOfOutput2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.uxTypeOfOutput2.FormattingEnabled = true;
            this.uxTypeOfOutput2.Items.AddRange(new object[] {
            "Prediction Map",
            "Prediction Standard Error Map",
            "Probability Map",
            "Quantile Map"});
            this.uxTypeOfOutput2.Location = new System.Drawing.Point(35, 28);
            this.uxTypeOfOutput2.Name = "uxTypeOfOutput2";
            this.uxTypeOfOutput2.Size = new System.Drawing.Size(161, 65);
            this.uxTypeOfOutput2.TabIndex = 1;
            // 
            // uxGroupSelectMethod
            // 
            this.uxGroupSelectMethod.Controls.Add(this.uxTypeOfMethod2);
            this.uxGroupSelectMethod.Dock = System.Windows.Forms.DockStyle.Top;
            this.uxGroupSelectMethod.Location = new System.Drawing.Point(0, 0);
            this.uxGroupSelectMethod.Name = "uxGroupSelectMethod";
            this.uxGroupSelectMethod.Size = new System.Drawing.Size(250, 205);
            this.uxGroupSelectMethod.TabIndex = 0;
            this.uxGroupSelectMethod.TabStop = false;
            this.uxGroupSelectMethod.Text = "Select method";
            // 
            // uxTypeOfMethod2
            // 
            this.uxTypeOfMethod2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.uxTypeOfMethod2.FormattingEnabled = true;
            this.uxTypeOfMethod2.Items.AddRange(new object[] {
            "Ordinary Kriging",
            "Simple Kriging",
            "Universal Kriging"});
            this.uxTypeOfMethod2.Location = new System.Drawing.Point(39, 44);
            this.uxTypeOfMethod2.Name = "uxTypeOfMethod2";
            this.uxTypeOfMethod2.Size = new System.Drawing.Size(116, 52);
            this.uxTypeOfMethod2.TabIndex = 1;
            // 
            // uxPreprocession
            // 
            this.uxPreprocession.Controls.Add(this.uxRemoveTrend);
            this.uxPreprocession.Controls.Add(this.label3);
            this.uxPreprocession.Controls.Add(this.label4);
            this.uxPreprocession.Controls.Add(this.uxTransformation);
            this.uxPreprocession.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.uxPreprocession.Location = new System.Drawing.Point(0, 200);
            this.uxPreprocession.Name = "uxPreprocession";
            this.uxPreprocession.Size = new System.Drawing.Size(408, 190);
            this.uxPreprocession.TabIndex = 2;
            this.uxPreprocession.TabStop = false;
            this.uxPreprocession.Text = "Pre-processing";
            // 
            // uxRemoveTrend
            // 
            this.uxRemoveTrend.FormattingEnabled = true;
            this.uxRemoveTrend.Items.AddRange(new object[] {
            "None",
            "Constant",
            "First order",
            "Second oder",
            "Third order"});
            this.uxRemoveTrend.Location = new System.Drawing.Point(110, 60);
            this.uxRemoveTrend.Name = "uxRemoveTrend";
            this.uxRemoveTrend.Size = new System.Drawing.Size(190, 21);
            this.uxRemoveTrend.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(16, 63);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(74, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Remove trend";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(16, 28);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 13);
            this.label4.TabIndex = 1;
            this.label4.Text = "Transformation";
            // 
            // uxTransformation
            // 
            this.uxTransformation.FormattingEnabled = true;
            this.uxTransformation.Items.AddRange(new object[] {
            "None",
            "Log"});
            this.uxTransformation.Location = new System.Drawing.Point(110, 25);
            this.uxTransformation.Name = "uxTransformation";
            this.uxTransformation.Size = new System.Drawing.Size(190, 21);
            this.uxTransformation.TabIndex = 0;
            // 
            // uxDataset
            // 
            this.uxDataset.Controls.Add(this.uxField);
            this.uxDataset.Controls.Add(this.label2);
            this.uxDataset.Controls.Add(this.label1);
            this.uxDataset.Controls.Add(this.uxLayer);
            this.uxDataset.Dock = System.Windows.Forms.DockStyle.Top;
            this.uxDataset.Location = new System.Drawing.Point(0, 0);
            this.uxDataset.Name = "uxDataset";
            this.uxDataset.Size = new System.Drawing.Size(408, 205);
            this.uxDataset.TabIndex = 1;
            this.uxDataset.TabStop = false;
            this.uxDataset.Text = "Dataset";
            // 
            // uxField
            // 
            this.uxField.FormattingEnabled = true;
            this.uxField.Location = new System.Drawing.Point(74, 60);
            this.uxField.Name = "uxField";
            this.uxField.Size = new System.Drawing.Size(226, 21);
            this.uxField.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 63);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Field";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(33, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Layer";
            // 
            // uxLayer
            // 
            this.uxLayer.FormattingEnabled = true;
            this.uxLayer.Location = new System.Drawing.Point(74, 25);
            this.uxLayer.Name = "uxLayer";
            this.uxLayer.Size = new System.Drawing.Size(226, 21);
            this.uxLayer.TabIndex = 0;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.uxMapTrend);
            this.tabPage2.Controls.Add(this.panel2);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(668, 396);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Trend analysis";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // uxMapTrend
            // 
            this.uxMapTrend.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uxMapTrend.Location = new System.Drawing.Point(3, 3);
            this.uxMapTrend.Name = "uxMapTrend";
            this.uxMapTrend.Size = new System.Drawing.Size(0, 68);
            this.uxMapTrend.TabIndex = 18;
            this.uxMapTrend.ValuesMinMax = null;
            this.uxMapTrend.X = 0D;
            this.uxMapTrend.Y = 0D;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.uxPredictedValue2);
            this.panel2.Controls.Add(this.Label5);
            this.panel2.Controls.Add(this.uxOrderOfPolynomial);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.uxGoodOfFit);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(-114, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(303, 68);
            this.panel2.TabIndex = 17;
            // 
            // uxPredictedValue2
            // 
            this.uxPredictedValue2.Location = new System.Drawing.Point(27, 105);
            this.uxPredictedValue2.Name = "uxPredictedValue2";
            this.uxPredictedValue2.Size = new System.Drawing.Size(260, 143);
            this.uxPredictedValue2.TabIndex = 18;
            this.uxPredictedValue2.X = 0D;
            this.uxPredictedValue2.Y = 0D;
            this.uxPredictedValue2.Z = 0D;
            // 
            // Label5
            // 
            this.Label5.AutoSize = true;
            this.Label5.Location = new System.Drawing.Point(40, 48);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(100, 13);
            this.Label5.TabIndex = 2;
            this.Label5.Text = "Order  of polynomial";
            // 
            // uxOrderOfPolynomial
            // 
            this.uxOrderOfPolynomial.Location = new System.Drawing.Point(144, 45);
            this.uxOrderOfPolynomial.Name = "uxOrderOfPolynomial";
            this.uxOrderOfPolynomial.Size = new System.Drawing.Size(90, 20);
            this.uxOrderOfPolynomial.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(40, 82);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(81, 13);
            this.label6.TabIndex = 3;
            this.label6.Text = "Goodness of Fit";
            // 
            // uxGoodOfFit
            // 
            this.uxGoodOfFit.Location = new System.Drawing.Point(144, 79);
            this.uxGoodOfFit.Name = "uxGoodOfFit";
            this.uxGoodOfFit.Size = new System.Drawing.Size(90, 20);
            this.uxGoodOfFit.TabIndex = 4;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.splitContainer1);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(668, 396);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Ordinary Kriging";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.panel8);
            this.splitContainer1.Panel1.Controls.Add(this.splitContainer2);
            this.splitContainer1.Panel2.Controls.Add(this.textBox1);
            this.splitContainer1.Panel2.Controls.Add(this.uxLag);
            this.splitContainer1.Panel2.Controls.Add(this.panel9);
            this.splitContainer1.Size = new System.Drawing.Size(668, 396);
            this.splitContainer1.SplitterDistance = 413;
            this.splitContainer1.TabIndex = 0;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.zedGraphControl1);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel8.Location = new System.Drawing.Point(0, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(413, 216);
            this.panel8.TabIndex = 3;
            // 
            // zedGraphControl1
            // 
            this.zedGraphControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zedGraphControl1.Location = new System.Drawing.Point(0, 0);
            this.zedGraphControl1.Name = "zedGraphControl1";
            this.zedGraphControl1.ScrollGrace = 0D;
            this.zedGraphControl1.ScrollMaxX = 0D;
            this.zedGraphControl1.ScrollMaxY = 0D;
            this.zedGraphControl1.ScrollMaxY2 = 0D;
            this.zedGraphControl1.ScrollMinX = 0D;
            this.zedGraphControl1.ScrollMinY = 0D;
            this.zedGraphControl1.ScrollMinY2 = 0D;
            this.zedGraphControl1.Size = new System.Drawing.Size(413, 216);
            this.zedGraphControl1.TabIndex = 2;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitContainer2.Location = new System.Drawing.Point(0, 216);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Panel1.Controls.Add(this.uxContinuity);
            this.splitContainer2.Panel2.Controls.Add(this.uxShowSearchDirection);
            this.splitContainer2.Panel2.Controls.Add(this.anisotropyControl1);
            this.splitContainer2.Size = new System.Drawing.Size(413, 180);
            this.splitContainer2.SplitterDistance = 254;
            this.splitContainer2.TabIndex = 1;
            // 
            // uxContinuity
            // 
            this.uxContinuity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uxContinuity.Location = new System.Drawing.Point(0, 0);
            this.uxContinuity.Name = "uxContinuity";
            this.uxContinuity.Size = new System.Drawing.Size(254, 180);
            this.uxContinuity.TabIndex = 0;
            this.uxContinuity.ValuesMinMax = null;
            this.uxContinuity.X = 0D;
            this.uxContinuity.Y = 0D;
            // 
            // uxShowSearchDirection
            // 
            this.uxShowSearchDirection.AutoSize = true;
            this.uxShowSearchDirection.Location = new System.Drawing.Point(3, 126);
            this.uxShowSearchDirection.Name = "uxShowSearchDirection";
            this.uxShowSearchDirection.Size = new System.Drawing.Size(102, 17);
            this.uxShowSearchDirection.TabIndex = 1;
            this.uxShowSearchDirection.Text = "SearchDirection";
            this.uxShowSearchDirection.UseVisualStyleBackColor = true;
            this.uxShowSearchDirection.CheckedChanged += new System.EventHandler(this.uxShowSearchDirection_CheckedChanged);
            // 
            // anisotropyControl1
            // 
            this.anisotropyControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.anisotropyControl1.Location = new System.Drawing.Point(0, 0);
            this.anisotropyControl1.Name = "anisotropyControl1";
            this.anisotropyControl1.Size = new System.Drawing.Size(155, 120);
            this.anisotropyControl1.TabIndex = 0;
            this.anisotropyControl1.Visible = false;
            // 
            // textBox1
            // 
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox1.Location = new System.Drawing.Point(4, 232);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(254, 13);
            this.textBox1.TabIndex = 3;
            // 
            // uxLag
            // 
            this.uxLag.LagSize = "";
            this.uxLag.Location = new System.Drawing.Point(4, 250);
            this.uxLag.Name = "uxLag";
            this.uxLag.NumberOfLags = "";
            this.uxLag.Size = new System.Drawing.Size(242, 136);
            this.uxLag.Spatial = null;
            this.uxLag.TabIndex = 11;
            this.uxLag.Tolerance = "";
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.uxModels);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel9.Location = new System.Drawing.Point(0, 0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(251, 226);
            this.panel9.TabIndex = 9;
            // 
            // uxModels
            // 
            this.uxModels.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.uxModels.Controls.Add(this.uxModel1);
            this.uxModels.Controls.Add(this.uxModel2);
            this.uxModels.Dock = System.Windows.Forms.DockStyle.Top;
            this.uxModels.Location = new System.Drawing.Point(0, 0);
            this.uxModels.Name = "uxModels";
            this.uxModels.SelectedIndex = 0;
            this.uxModels.Size = new System.Drawing.Size(251, 223);
            this.uxModels.TabIndex = 0;
            // 
            // uxModel1
            // 
            this.uxModel1.Controls.Add(this.theoreticalModelControl1);
            this.uxModel1.Location = new System.Drawing.Point(4, 25);
            this.uxModel1.Name = "uxModel1";
            this.uxModel1.Padding = new System.Windows.Forms.Padding(3);
            this.uxModel1.Size = new System.Drawing.Size(243, 194);
            this.uxModel1.TabIndex = 0;
            this.uxModel1.Text = "Model 1";
            this.uxModel1.UseVisualStyleBackColor = true;
            // 
            // theoreticalModelControl1
            // 
            this.theoreticalModelControl1.Anysotropy = false;
            this.theoreticalModelControl1.Azimuth = "";
            this.theoreticalModelControl1.KrigingModel = null;
            this.theoreticalModelControl1.Location = new System.Drawing.Point(20, 0);
            this.theoreticalModelControl1.MajorRange = "";
            this.theoreticalModelControl1.MinorRange = "";
            this.theoreticalModelControl1.Name = "theoreticalModelControl1";
            this.theoreticalModelControl1.Nugget = "";
            this.theoreticalModelControl1.Sill = "";
            this.theoreticalModelControl1.Size = new System.Drawing.Size(213, 192);
            this.theoreticalModelControl1.TabIndex = 0;
            this.theoreticalModelControl1.TheoreticalModel = null;
            this.theoreticalModelControl1.Load += new System.EventHandler(this.theoreticalModelControl1_Load);
            // 
            // uxModel2
            // 
            this.uxModel2.BackColor = System.Drawing.Color.Transparent;
            this.uxModel2.Controls.Add(this.theoreticalModelControl2);
            this.uxModel2.Location = new System.Drawing.Point(4, 25);
            this.uxModel2.Name = "uxModel2";
            this.uxModel2.Padding = new System.Windows.Forms.Padding(3);
            this.uxModel2.Size = new System.Drawing.Size(62, 194);
            this.uxModel2.TabIndex = 1;
            this.uxModel2.Text = "Model 2";
            // 
            // theoreticalModelControl2
            // 
            this.theoreticalModelControl2.Anysotropy = false;
            this.theoreticalModelControl2.Azimuth = "";
            this.theoreticalModelControl2.KrigingModel = null;
            this.theoreticalModelControl2.Location = new System.Drawing.Point(20, 0);
            this.theoreticalModelControl2.MajorRange = "";
            this.theoreticalModelControl2.MinorRange = "";
            this.theoreticalModelControl2.Name = "theoreticalModelControl2";
            this.theoreticalModelControl2.Nugget = "";
            this.theoreticalModelControl2.Sill = "";
            this.theoreticalModelControl2.Size = new System.Drawing.Size(222, 189);
            this.theoreticalModelControl2.TabIndex = 0;
            this.theoreticalModelControl2.TheoreticalModel = null;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.splitContainer4);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(668, 396);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Search method";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // splitContainer4
            // 
            this.splitContainer4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer4.Location = new System.Drawing.Point(0, 0);
            this.splitContainer4.Name = "splitContainer4";
            this.splitContainer4.Panel1.Controls.Add(this.uxKrigingInterpo);
            this.splitContainer4.Panel2.Controls.Add(this.splitContainer5);
            this.splitContainer4.Size = new System.Drawing.Size(192, 74);
            this.splitContainer4.SplitterDistance = 100;
            this.splitContainer4.TabIndex = 0;
            // 
            // uxKrigingInterpo
            // 
            this.uxKrigingInterpo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uxKrigingInterpo.Location = new System.Drawing.Point(0, 0);
            this.uxKrigingInterpo.Name = "uxKrigingInterpo";
            this.uxKrigingInterpo.Size = new System.Drawing.Size(100, 74);
            this.uxKrigingInterpo.TabIndex = 0;
            this.uxKrigingInterpo.ValuesMinMax = null;
            this.uxKrigingInterpo.X = 0D;
            this.uxKrigingInterpo.Y = 0D;
            // 
            // splitContainer5
            // 
            this.splitContainer5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer5.Location = new System.Drawing.Point(0, 0);
            this.splitContainer5.Name = "splitContainer5";
            this.splitContainer5.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer5.Panel1.Controls.Add(this.uxSearchNeighborhoodControl1);
            this.splitContainer5.Panel2.Controls.Add(this.uxPredictedValue1);
            this.splitContainer5.Size = new System.Drawing.Size(88, 74);
            this.splitContainer5.SplitterDistance = 37;
            this.splitContainer5.TabIndex = 0;
            // 
            // uxSearchNeighborhoodControl1
            // 
            this.uxSearchNeighborhoodControl1.Az = 0D;
            this.uxSearchNeighborhoodControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uxSearchNeighborhoodControl1.Location = new System.Drawing.Point(0, 0);
            this.uxSearchNeighborhoodControl1.MajorR = 0D;
            this.uxSearchNeighborhoodControl1.MaxN = 5;
            this.uxSearchNeighborhoodControl1.MinN = 2;
            this.uxSearchNeighborhoodControl1.MinorR = 0D;
            this.uxSearchNeighborhoodControl1.Name = "uxSearchNeighborhoodControl1";
            this.uxSearchNeighborhoodControl1.Size = new System.Drawing.Size(88, 37);
            this.uxSearchNeighborhoodControl1.TabIndex = 0;
            this.uxSearchNeighborhoodControl1.Type = 0;
            // 
            // uxPredictedValue1
            // 
            this.uxPredictedValue1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uxPredictedValue1.Location = new System.Drawing.Point(0, 0);
            this.uxPredictedValue1.Name = "uxPredictedValue1";
            this.uxPredictedValue1.Size = new System.Drawing.Size(88, 33);
            this.uxPredictedValue1.TabIndex = 0;
            this.uxPredictedValue1.X = 0D;
            this.uxPredictedValue1.Y = 0D;
            this.uxPredictedValue1.Z = 0D;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.splitContainer7);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(668, 396);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "Cross Validation";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // splitContainer7
            // 
            this.splitContainer7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer7.Location = new System.Drawing.Point(0, 0);
            this.splitContainer7.Name = "splitContainer7";
            this.splitContainer7.Panel1.Controls.Add(this.splitContainer9);
            this.splitContainer7.Panel1.Controls.Add(this.label7);
            this.splitContainer7.Panel2.Controls.Add(this.splitContainer8);
            this.splitContainer7.Size = new System.Drawing.Size(668, 396);
            this.splitContainer7.SplitterDistance = 334;
            this.splitContainer7.TabIndex = 0;
            // 
            // splitContainer9
            // 
            this.splitContainer9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer9.Location = new System.Drawing.Point(0, 13);
            this.splitContainer9.Name = "splitContainer9";
            this.splitContainer9.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer9.Panel1.Controls.Add(this.uxOutputInterpolation);
            this.splitContainer9.Panel2.Controls.Add(this.uxErrorResult);
            this.splitContainer9.Size = new System.Drawing.Size(334, 383);
            this.splitContainer9.SplitterDistance = 182;
            this.splitContainer9.TabIndex = 1;
            // 
            // uxOutputInterpolation
            // 
            this.uxOutputInterpolation.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.uxOutputInterpolation.BackgroundColor = System.Drawing.SystemColors.Control;
            this.uxOutputInterpolation.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.uxOutputInterpolation.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.uxOutputInterpolation.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.uxOutputInterpolation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uxOutputInterpolation.Location = new System.Drawing.Point(0, 0);
            this.uxOutputInterpolation.Name = "uxOutputInterpolation";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.uxOutputInterpolation.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.uxOutputInterpolation.RowHeadersVisible = false;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uxOutputInterpolation.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.uxOutputInterpolation.Size = new System.Drawing.Size(334, 182);
            this.uxOutputInterpolation.TabIndex = 0;
            // 
            // uxErrorResult
            // 
            this.uxErrorResult.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.uxErrorResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uxErrorResult.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
            this.uxErrorResult.Location = new System.Drawing.Point(0, 0);
            this.uxErrorResult.Multiline = true;
            this.uxErrorResult.Name = "uxErrorResult";
            this.uxErrorResult.Size = new System.Drawing.Size(334, 197);
            this.uxErrorResult.TabIndex = 0;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Dock = System.Windows.Forms.DockStyle.Top;
            this.label7.Location = new System.Drawing.Point(0, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(71, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "Result values";
            // 
            // splitContainer8
            // 
            this.splitContainer8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer8.Location = new System.Drawing.Point(0, 0);
            this.splitContainer8.Name = "splitContainer8";
            this.splitContainer8.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer8.Panel1.Controls.Add(this.zedGraphControl2);
            this.splitContainer8.Panel2.Controls.Add(this.panel3);
            this.splitContainer8.Size = new System.Drawing.Size(330, 396);
            this.splitContainer8.SplitterDistance = 171;
            this.splitContainer8.TabIndex = 0;
            // 
            // zedGraphControl2
            // 
            this.zedGraphControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zedGraphControl2.Location = new System.Drawing.Point(0, 0);
            this.zedGraphControl2.Name = "zedGraphControl2";
            this.zedGraphControl2.ScrollGrace = 0D;
            this.zedGraphControl2.ScrollMaxX = 0D;
            this.zedGraphControl2.ScrollMaxY = 0D;
            this.zedGraphControl2.ScrollMaxY2 = 0D;
            this.zedGraphControl2.ScrollMinX = 0D;
            this.zedGraphControl2.ScrollMinY = 0D;
            this.zedGraphControl2.ScrollMinY2 = 0D;
            this.zedGraphControl2.Size = new System.Drawing.Size(330, 171);
            this.zedGraphControl2.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.uxOutputRaster1);
            this.panel3.Controls.Add(this.uxRegression);
            this.panel3.Controls.Add(this.uxPredicted);
            this.panel3.Controls.Add(this.uxStdError);
            this.panel3.Controls.Add(this.uxError);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(330, 221);
            this.panel3.TabIndex = 13;
            // 
            // uxRegression
            // 
            this.uxRegression.AutoSize = true;
            this.uxRegression.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uxRegression.Location = new System.Drawing.Point(5, 8);
            this.uxRegression.Name = "uxRegression";
            this.uxRegression.Size = new System.Drawing.Size(60, 13);
            this.uxRegression.TabIndex = 9;
            this.uxRegression.Text = "Regression";
            // 
            // uxPredicted
            // 
            this.uxPredicted.AutoSize = true;
            this.uxPredicted.Checked = true;
            this.uxPredicted.Location = new System.Drawing.Point(12, 46);
            this.uxPredicted.Name = "uxPredicted";
            this.uxPredicted.Size = new System.Drawing.Size(70, 17);
            this.uxPredicted.TabIndex = 10;
            this.uxPredicted.TabStop = true;
            this.uxPredicted.Text = "Predicted";
            this.uxPredicted.UseVisualStyleBackColor = true;
            this.uxPredicted.CheckedChanged += new System.EventHandler(this.uxPredicted_CheckedChanged);
            // 
            // uxStdError
            // 
            this.uxStdError.AutoSize = true;
            this.uxStdError.Location = new System.Drawing.Point(141, 46);
            this.uxStdError.Name = "uxStdError";
            this.uxStdError.Size = new System.Drawing.Size(93, 17);
            this.uxStdError.TabIndex = 12;
            this.uxStdError.Text = "Standard Error";
            this.uxStdError.UseVisualStyleBackColor = true;
            this.uxStdError.CheckedChanged += new System.EventHandler(this.uxStdError_CheckedChanged);
            // 
            // uxError
            // 
            this.uxError.AutoSize = true;
            this.uxError.Location = new System.Drawing.Point(88, 46);
            this.uxError.Name = "uxError";
            this.uxError.Size = new System.Drawing.Size(47, 17);
            this.uxError.TabIndex = 11;
            this.uxError.Text = "Error";
            this.uxError.UseVisualStyleBackColor = true;
            this.uxError.CheckedChanged += new System.EventHandler(this.uxError_CheckedChanged);
            // 
            // uxClose
            // 
            this.uxClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.uxClose.Location = new System.Drawing.Point(526, 9);
            this.uxClose.Name = "uxClose";
            this.uxClose.Size = new System.Drawing.Size(75, 23);
            this.uxClose.TabIndex = 1;
            this.uxClose.Text = "Close";
            this.uxClose.UseVisualStyleBackColor = true;
            this.uxClose.Click += new System.EventHandler(this.uxClose_Click);
            // 
            // uxNextPrevious
            // 
            this.uxNextPrevious.Location = new System.Drawing.Point(60, 3);
            this.uxNextPrevious.Name = "uxNextPrevious";
            this.uxNextPrevious.Size = new System.Drawing.Size(508, 31);
            this.uxNextPrevious.TabIndex = 3;
            // 
            // appManager1
            // 
            this.appManager1.CompositionContainer = null;
            this.appManager1.Directories = ((System.Collections.Generic.List<string>)(resources.GetObject("appManager1.Directories")));
            this.appManager1.DockManager = null;
            this.appManager1.HeaderControl = null;
            this.appManager1.Legend = null;
            this.appManager1.Map = null;
            this.appManager1.ProgressHandler = null;
            this.appManager1.ShowExtensionsDialog = DotSpatial.Controls.ShowExtensionsDialog.Default;
            // 
            // uxOutputRaster1
            // 
            this.uxOutputRaster1.Ext = null;
            this.uxOutputRaster1.Location = new System.Drawing.Point(8, 89);
            this.uxOutputRaster1.Map = null;
            this.uxOutputRaster1.Name = "uxOutputRaster1";
            this.uxOutputRaster1.NameLayer = null;
            this.uxOutputRaster1.NameOutput = "Kriging";
            this.uxOutputRaster1.Path = "";
            this.uxOutputRaster1.Pixel = "";
            this.uxOutputRaster1.Size = new System.Drawing.Size(305, 129);
            this.uxOutputRaster1.TabIndex = 13;
            // 
            // Interpolators
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(676, 463);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Name = "Interpolators";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Geostatistical tool";
            this.Load += new System.EventHandler(this.Interpolators_Load);
            this.panel1.ResumeLayout(false);
            this.splitContainer11.Panel1.ResumeLayout(false);
            this.splitContainer11.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer11)).EndInit();
            this.splitContainer11.ResumeLayout(false);
            this.uxPages.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).EndInit();
            this.splitContainer3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.uxGroupSelectMethod.ResumeLayout(false);
            this.uxPreprocession.ResumeLayout(false);
            this.uxPreprocession.PerformLayout();
            this.uxDataset.ResumeLayout(false);
            this.uxDataset.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.uxModels.ResumeLayout(false);
            this.uxModel1.ResumeLayout(false);
            this.uxModel2.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.splitContainer4.Panel1.ResumeLayout(false);
            this.splitContainer4.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer4)).EndInit();
            this.splitContainer4.ResumeLayout(false);
            this.splitContainer5.Panel1.ResumeLayout(false);
            this.splitContainer5.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer5)).EndInit();
            this.splitContainer5.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.splitContainer7.Panel1.ResumeLayout(false);
            this.splitContainer7.Panel1.PerformLayout();
            this.splitContainer7.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer7)).EndInit();
            this.splitContainer7.ResumeLayout(false);
            this.splitContainer9.Panel1.ResumeLayout(false);
            this.splitContainer9.Panel2.ResumeLayout(false);
            this.splitContainer9.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer9)).EndInit();
            this.splitContainer9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uxOutputInterpolation)).EndInit();
            this.splitContainer8.Panel1.ResumeLayout(false);
            this.splitContainer8.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer8)).EndInit();
            this.splitContainer8.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TabControl uxPages;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox uxDataset;
        private System.Windows.Forms.ComboBox uxField;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox uxLayer;
        private System.Windows.Forms.GroupBox uxGroupSelectMethod;
        private System.Windows.Forms.GroupBox uxPreprocession;
        private System.Windows.Forms.ComboBox uxRemoveTrend;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox uxTransformation;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TextBox uxGoodOfFit;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label Label5;
        private System.Windows.Forms.TextBox uxOrderOfPolynomial;
        private DotSpatial.Controls.AppManager appManager1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private ZedGraph.ZedGraphControl zedGraphControl1;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.TabControl uxModels;
        private System.Windows.Forms.TabPage uxModel1;
        private System.Windows.Forms.TabPage uxModel2;
        private MapWinPlugin.OperationsMap uxContinuity;
        private KrigingPlugin.Classes.LagControl uxLag;
        private MapWinPlugin.TheoreticalModelControl theoreticalModelControl1;
        private MapWinPlugin.TheoreticalModelControl theoreticalModelControl2;
        private MapWinPlugin.AnisotropyControl anisotropyControl1;
        private System.Windows.Forms.CheckBox uxShowSearchDirection;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.SplitContainer splitContainer4;
        private MapWinPlugin.OperationsMap uxKrigingInterpo;
        private MapWinPlugin.PredictedValue uxPredictedValue2;
        private System.Windows.Forms.SplitContainer splitContainer5;
        private MapWinPlugin.SearchNeighborhoodControl uxSearchNeighborhoodControl1;
        private MapWinPlugin.PredictedValue uxPredictedValue1;
        private System.Windows.Forms.SplitContainer splitContainer7;
        private System.Windows.Forms.SplitContainer splitContainer8;
        private System.Windows.Forms.SplitContainer splitContainer9;
        private System.Windows.Forms.DataGridView uxOutputInterpolation;
        private System.Windows.Forms.Label label7;
        private ZedGraph.ZedGraphControl zedGraphControl2;
        private System.Windows.Forms.Button uxClose;
        private System.Windows.Forms.TextBox uxErrorResult;
        private System.Windows.Forms.Label uxRegression;
        private System.Windows.Forms.RadioButton uxStdError;
        private System.Windows.Forms.RadioButton uxError;
        private System.Windows.Forms.RadioButton uxPredicted;
        private System.Windows.Forms.SplitContainer splitContainer11;
        private System.Windows.Forms.Panel panel3;
        private MapWinPlugin.NextPrevious uxNextPrevious;
        private System.Windows.Forms.ListBox uxTypeOfOutput2;
        private System.Windows.Forms.ListBox uxTypeOfMethod2;
        private MapWinPlugin.OutputRaster uxOutputRaster1;
    }
}
