#pragma warning disable CA1416
#pragma warning disable CS0168

using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;
using Syncfusion.WinForms.Controls;
using Syncfusion.WinForms.DataGrid;
using Syncfusion.WinForms.DataGrid.Events;
using Janus.Windows.UI.Dock;

using CyreBex;
using MykonosDjDto;
using MykonosDjAudioLib;

namespace FenviRix
{
    // Κύριο Παράθυρο
    public partial class MainForm : SfForm
    {
        // Αρχικοποίηση στοιχείων φόρμας
        private void InitializeGenresLoadingAndPlaylistsPanels()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            Syncfusion.Windows.Forms.Tools.TreeNodeAdv node0 = new Syncfusion.Windows.Forms.Tools.TreeNodeAdv();
            Syncfusion.Windows.Forms.Tools.TreeNodeAdv node1 = new Syncfusion.Windows.Forms.Tools.TreeNodeAdv();
            Syncfusion.Windows.Forms.Tools.TreeNodePrimitive node1Primitive1 = new Syncfusion.Windows.Forms.Tools.TreeNodePrimitive();
            Syncfusion.Windows.Forms.Tools.TreeNodePrimitive node1Primitive2 = new Syncfusion.Windows.Forms.Tools.TreeNodePrimitive();
            Syncfusion.Windows.Forms.Tools.TreeNodePrimitive node1Primitive3 = new Syncfusion.Windows.Forms.Tools.TreeNodePrimitive();
            Syncfusion.Windows.Forms.Tools.TreeNodePrimitive node1Primitive4 = new Syncfusion.Windows.Forms.Tools.TreeNodePrimitive();
            Syncfusion.Windows.Forms.Tools.TreeNodeAdv node2 = new Syncfusion.Windows.Forms.Tools.TreeNodeAdv();
            Syncfusion.Windows.Forms.Tools.TreeNodePrimitive node2Primitive1 = new Syncfusion.Windows.Forms.Tools.TreeNodePrimitive();
            Syncfusion.Windows.Forms.Tools.TreeNodeAdv node3 = new Syncfusion.Windows.Forms.Tools.TreeNodeAdv();
            Syncfusion.Windows.Forms.Tools.TreeNodeAdv node4 = new Syncfusion.Windows.Forms.Tools.TreeNodeAdv();
            Syncfusion.Windows.Forms.Tools.TreeNodeAdv node5 = new Syncfusion.Windows.Forms.Tools.TreeNodeAdv();
            Syncfusion.Windows.Forms.Tools.TreeNodeAdv node6 = new Syncfusion.Windows.Forms.Tools.TreeNodeAdv();
            Syncfusion.Windows.Forms.Tools.TreeNodeAdv node7 = new Syncfusion.Windows.Forms.Tools.TreeNodeAdv();
            Syncfusion.Windows.Forms.Tools.TreeNodeAdv node8 = new Syncfusion.Windows.Forms.Tools.TreeNodeAdv();
            Syncfusion.Windows.Forms.Tools.TreeNodeAdv node9 = new Syncfusion.Windows.Forms.Tools.TreeNodeAdv();
            Syncfusion.Windows.Forms.Tools.TreeNodeAdv node10 = new Syncfusion.Windows.Forms.Tools.TreeNodeAdv();
            Syncfusion.Windows.Forms.Tools.TreeNodeAdv node11 = new Syncfusion.Windows.Forms.Tools.TreeNodeAdv();
            Syncfusion.Windows.Forms.Tools.TreeNodeAdv node12 = new Syncfusion.Windows.Forms.Tools.TreeNodeAdv();
            Syncfusion.Windows.Forms.Tools.TreeNodeAdv node13 = new Syncfusion.Windows.Forms.Tools.TreeNodeAdv();
            Syncfusion.Windows.Forms.Tools.TreeNodeAdv node14 = new Syncfusion.Windows.Forms.Tools.TreeNodeAdv();
            Syncfusion.Windows.Forms.Tools.TreeNodeAdv node15 = new Syncfusion.Windows.Forms.Tools.TreeNodeAdv();
            Syncfusion.Windows.Forms.Tools.TreeNodeAdv node16 = new Syncfusion.Windows.Forms.Tools.TreeNodeAdv();
            Syncfusion.Windows.Forms.Tools.TreeNodeAdv node17 = new Syncfusion.Windows.Forms.Tools.TreeNodeAdv();
            Syncfusion.Windows.Forms.Tools.TreeNodeAdv node18 = new Syncfusion.Windows.Forms.Tools.TreeNodeAdv();
            Syncfusion.Windows.Forms.Tools.TreeNodeAdv node19 = new Syncfusion.Windows.Forms.Tools.TreeNodeAdv();
            Syncfusion.WinForms.DataGrid.GridImageColumn newSongColumn = new Syncfusion.WinForms.DataGrid.GridImageColumn();
            Syncfusion.WinForms.DataGrid.GridTextColumn titleColumn = new Syncfusion.WinForms.DataGrid.GridTextColumn();
            Syncfusion.WinForms.DataGrid.GridTextColumn artistsColumn = new Syncfusion.WinForms.DataGrid.GridTextColumn();
            Syncfusion.WinForms.DataGrid.GridTextColumn durationColumn = new Syncfusion.WinForms.DataGrid.GridTextColumn();
            Syncfusion.WinForms.DataGrid.GridImageColumn playNowColumn = new Syncfusion.WinForms.DataGrid.GridImageColumn();
            Syncfusion.WinForms.DataGrid.Styles.GridBordersInfo playNowBorders = new Syncfusion.WinForms.DataGrid.Styles.GridBordersInfo();
            Syncfusion.WinForms.DataGrid.GridImageColumn addToPlaylistColumn = new Syncfusion.WinForms.DataGrid.GridImageColumn();
            Syncfusion.WinForms.DataGrid.GridImageColumn excludeColumn = new Syncfusion.WinForms.DataGrid.GridImageColumn();
            Syncfusion.WinForms.DataGrid.Styles.GridBordersInfo cellBorders = new Syncfusion.WinForms.DataGrid.Styles.GridBordersInfo();
            Syncfusion.WinForms.DataGrid.Styles.GridBordersInfo headerBorders = new Syncfusion.WinForms.DataGrid.Styles.GridBordersInfo();
            Syncfusion.WinForms.DataGrid.Styles.GridBordersInfo unboundRowBorders = new Syncfusion.WinForms.DataGrid.Styles.GridBordersInfo();
            // 
            // node0
            // 
            node0.CheckColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node0.ChildStyle.CheckBoxTickThickness = 1;
            node0.ChildStyle.CheckColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node0.ChildStyle.EnsureDefaultOptionedChild = true;
            node0.ChildStyle.IntermediateCheckColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node0.ChildStyle.OptionButtonColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node0.ChildStyle.SelectedOptionButtonColor = System.Drawing.Color.FromArgb(210, 210, 210);
            node0.EnsureDefaultOptionedChild = true;
            node0.Expanded = true;
            node0.IntermediateCheckColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node0.MultiLine = true;
            // 
            // node1
            // 
            node1.CheckColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node1.ChildStyle.CheckBoxTickThickness = 1;
            node1.ChildStyle.CheckColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node1.ChildStyle.EnsureDefaultOptionedChild = true;
            node1.ChildStyle.IntermediateCheckColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node1.ChildStyle.OptionButtonColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node1.ChildStyle.SelectedOptionButtonColor = System.Drawing.Color.FromArgb(210, 210, 210);
            node1.EnsureDefaultOptionedChild = true;
            node1.IntermediateCheckColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node1.MultiLine = true;
            node1.OptionButtonColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node1.Optioned = true;
            node1Primitive1.Index = 0;
            node1Primitive2.Index = 0;
            node1Primitive2.PrimitiveType = Syncfusion.Windows.Forms.Tools.PredefinedPrimitiveTypes.Text;
            node1Primitive3.Index = 0;
            node1Primitive3.PrimitiveType = Syncfusion.Windows.Forms.Tools.PredefinedPrimitiveTypes.RightImage;
            node1Primitive4.Index = 0;
            node1Primitive4.PrimitiveType = Syncfusion.Windows.Forms.Tools.PredefinedPrimitiveTypes.OptionButton;
            node1.Primitives.AddRange(new Syncfusion.Windows.Forms.Tools.TreeNodePrimitive[] {
                node1Primitive1,
                node1Primitive2,
                node1Primitive3,
                node1Primitive4});
            node1.RightImageIndices = new int[1];
            node1.SelectedOptionButtonColor = System.Drawing.Color.FromArgb(210, 210, 210);
            node1.ShowLine = true;
            node1.Text = "Node1";
            // 
            // node2
            // 
            node2.CheckColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node2.ChildStyle.CheckBoxTickThickness = 1;
            node2.ChildStyle.CheckColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node2.ChildStyle.EnsureDefaultOptionedChild = true;
            node2.ChildStyle.IntermediateCheckColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node2.ChildStyle.OptionButtonColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node2.ChildStyle.SelectedOptionButtonColor = System.Drawing.Color.FromArgb(210, 210, 210);
            node2.EnsureDefaultOptionedChild = true;
            node2.IntermediateCheckColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node2.MultiLine = true;
            node2.OptionButtonColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node2Primitive1.Index = 0;
            node2Primitive1.PrimitiveType = Syncfusion.Windows.Forms.Tools.PredefinedPrimitiveTypes.LeftImage;
            node2.Primitives.AddRange(new Syncfusion.Windows.Forms.Tools.TreeNodePrimitive[] {
                node2Primitive1});
            node2.SelectedOptionButtonColor = System.Drawing.Color.FromArgb(210, 210, 210);
            node2.ShowLine = true;
            node2.Text = "Node2";
            // 
            // node3
            // 
            node3.CheckColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node3.ChildStyle.CheckBoxTickThickness = 1;
            node3.ChildStyle.CheckColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node3.ChildStyle.EnsureDefaultOptionedChild = true;
            node3.ChildStyle.IntermediateCheckColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node3.ChildStyle.OptionButtonColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node3.ChildStyle.SelectedOptionButtonColor = System.Drawing.Color.FromArgb(210, 210, 210);
            node3.EnsureDefaultOptionedChild = true;
            node3.IntermediateCheckColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node3.MultiLine = true;
            node3.OptionButtonColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node3.SelectedOptionButtonColor = System.Drawing.Color.FromArgb(210, 210, 210);
            node3.ShowLine = true;
            node3.Text = "Node3";
            // 
            // node4
            // 
            node4.CheckColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node4.ChildStyle.CheckBoxTickThickness = 1;
            node4.ChildStyle.CheckColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node4.ChildStyle.EnsureDefaultOptionedChild = true;
            node4.ChildStyle.IntermediateCheckColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node4.ChildStyle.OptionButtonColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node4.ChildStyle.SelectedOptionButtonColor = System.Drawing.Color.FromArgb(210, 210, 210);
            node4.EnsureDefaultOptionedChild = true;
            node4.IntermediateCheckColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node4.MultiLine = true;
            node4.OptionButtonColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node4.SelectedOptionButtonColor = System.Drawing.Color.FromArgb(210, 210, 210);
            node4.ShowLine = true;
            node4.Text = "Node4";
            node0.Nodes.AddRange(new Syncfusion.Windows.Forms.Tools.TreeNodeAdv[] {
                node1,
                node2,
                node3,
                node4});
            node0.OptionButtonColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node0.SelectedOptionButtonColor = System.Drawing.Color.FromArgb(210, 210, 210);
            node0.ShowCheckBox = false;
            node0.ShowLine = true;
            node0.Text = "Node0";
            // 
            // node5
            // 
            node5.CheckColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node5.ChildStyle.CheckBoxTickThickness = 1;
            node5.ChildStyle.CheckColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node5.ChildStyle.EnsureDefaultOptionedChild = true;
            node5.ChildStyle.IntermediateCheckColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node5.ChildStyle.OptionButtonColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node5.ChildStyle.SelectedOptionButtonColor = System.Drawing.Color.FromArgb(210, 210, 210);
            node5.EnsureDefaultOptionedChild = true;
            node5.Expanded = true;
            node5.IntermediateCheckColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node5.MultiLine = true;
            // 
            // node6
            // 
            node6.CheckColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node6.ChildStyle.CheckBoxTickThickness = 1;
            node6.ChildStyle.CheckColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node6.ChildStyle.EnsureDefaultOptionedChild = true;
            node6.ChildStyle.IntermediateCheckColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node6.ChildStyle.OptionButtonColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node6.ChildStyle.SelectedOptionButtonColor = System.Drawing.Color.FromArgb(210, 210, 210);
            node6.EnsureDefaultOptionedChild = true;
            node6.IntermediateCheckColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node6.MultiLine = true;
            node6.OptionButtonColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node6.Optioned = true;
            node6.SelectedOptionButtonColor = System.Drawing.Color.FromArgb(210, 210, 210);
            node6.ShowLine = true;
            node6.Text = "Node6";
            // 
            // node7
            // 
            node7.CheckColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node7.ChildStyle.CheckBoxTickThickness = 1;
            node7.ChildStyle.CheckColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node7.ChildStyle.EnsureDefaultOptionedChild = true;
            node7.ChildStyle.IntermediateCheckColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node7.ChildStyle.OptionButtonColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node7.ChildStyle.SelectedOptionButtonColor = System.Drawing.Color.FromArgb(210, 210, 210);
            node7.EnsureDefaultOptionedChild = true;
            node7.IntermediateCheckColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node7.MultiLine = true;
            node7.OptionButtonColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node7.SelectedOptionButtonColor = System.Drawing.Color.FromArgb(210, 210, 210);
            node7.ShowLine = true;
            node7.Text = "Node7";
            // 
            // node8
            // 
            node8.CheckColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node8.ChildStyle.CheckBoxTickThickness = 1;
            node8.ChildStyle.CheckColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node8.ChildStyle.EnsureDefaultOptionedChild = true;
            node8.ChildStyle.IntermediateCheckColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node8.ChildStyle.OptionButtonColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node8.ChildStyle.SelectedOptionButtonColor = System.Drawing.Color.FromArgb(210, 210, 210);
            node8.EnsureDefaultOptionedChild = true;
            node8.IntermediateCheckColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node8.MultiLine = true;
            node8.OptionButtonColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node8.SelectedOptionButtonColor = System.Drawing.Color.FromArgb(210, 210, 210);
            node8.ShowLine = true;
            node8.Text = "Node8";
            // 
            // node9
            // 
            node9.CheckColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node9.ChildStyle.CheckBoxTickThickness = 1;
            node9.ChildStyle.CheckColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node9.ChildStyle.EnsureDefaultOptionedChild = true;
            node9.ChildStyle.IntermediateCheckColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node9.ChildStyle.OptionButtonColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node9.ChildStyle.SelectedOptionButtonColor = System.Drawing.Color.FromArgb(210, 210, 210);
            node9.EnsureDefaultOptionedChild = true;
            node9.IntermediateCheckColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node9.MultiLine = true;
            node9.OptionButtonColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node9.SelectedOptionButtonColor = System.Drawing.Color.FromArgb(210, 210, 210);
            node9.ShowLine = true;
            node9.Text = "Node9";
            // 
            // node10
            // 
            node10.CheckColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node10.ChildStyle.CheckBoxTickThickness = 1;
            node10.ChildStyle.CheckColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node10.ChildStyle.EnsureDefaultOptionedChild = true;
            node10.ChildStyle.IntermediateCheckColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node10.ChildStyle.OptionButtonColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node10.ChildStyle.SelectedOptionButtonColor = System.Drawing.Color.FromArgb(210, 210, 210);
            node10.EnsureDefaultOptionedChild = true;
            node10.IntermediateCheckColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node10.MultiLine = true;
            node10.OptionButtonColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node10.SelectedOptionButtonColor = System.Drawing.Color.FromArgb(210, 210, 210);
            node10.ShowLine = true;
            node10.Text = "Node10";
            // 
            // node11
            // 
            node11.CheckColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node11.ChildStyle.CheckBoxTickThickness = 1;
            node11.ChildStyle.CheckColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node11.ChildStyle.EnsureDefaultOptionedChild = true;
            node11.ChildStyle.IntermediateCheckColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node11.ChildStyle.OptionButtonColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node11.ChildStyle.SelectedOptionButtonColor = System.Drawing.Color.FromArgb(210, 210, 210);
            node11.EnsureDefaultOptionedChild = true;
            node11.IntermediateCheckColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node11.MultiLine = true;
            node11.OptionButtonColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node11.SelectedOptionButtonColor = System.Drawing.Color.FromArgb(210, 210, 210);
            node11.ShowLine = true;
            node11.Text = "Node11";
            // 
            // node12
            // 
            node12.CheckColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node12.ChildStyle.CheckBoxTickThickness = 1;
            node12.ChildStyle.CheckColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node12.ChildStyle.EnsureDefaultOptionedChild = true;
            node12.ChildStyle.IntermediateCheckColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node12.ChildStyle.OptionButtonColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node12.ChildStyle.SelectedOptionButtonColor = System.Drawing.Color.FromArgb(210, 210, 210);
            node12.EnsureDefaultOptionedChild = true;
            node12.IntermediateCheckColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node12.MultiLine = true;
            node12.OptionButtonColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node12.SelectedOptionButtonColor = System.Drawing.Color.FromArgb(210, 210, 210);
            node12.ShowLine = true;
            node12.Text = "Node12";
            // 
            // node13
            // 
            node13.CheckColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node13.ChildStyle.CheckBoxTickThickness = 1;
            node13.ChildStyle.CheckColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node13.ChildStyle.EnsureDefaultOptionedChild = true;
            node13.ChildStyle.IntermediateCheckColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node13.ChildStyle.OptionButtonColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node13.ChildStyle.SelectedOptionButtonColor = System.Drawing.Color.FromArgb(210, 210, 210);
            node13.EnsureDefaultOptionedChild = true;
            node13.IntermediateCheckColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node13.MultiLine = true;
            node13.OptionButtonColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node13.SelectedOptionButtonColor = System.Drawing.Color.FromArgb(210, 210, 210);
            node13.ShowLine = true;
            node13.Text = "Node13";
            // 
            // node14
            // 
            node14.CheckColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node14.ChildStyle.CheckBoxTickThickness = 1;
            node14.ChildStyle.CheckColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node14.ChildStyle.EnsureDefaultOptionedChild = true;
            node14.ChildStyle.IntermediateCheckColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node14.ChildStyle.OptionButtonColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node14.ChildStyle.SelectedOptionButtonColor = System.Drawing.Color.FromArgb(210, 210, 210);
            node14.EnsureDefaultOptionedChild = true;
            node14.IntermediateCheckColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node14.MultiLine = true;
            node14.OptionButtonColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node14.SelectedOptionButtonColor = System.Drawing.Color.FromArgb(210, 210, 210);
            node14.ShowLine = true;
            node14.Text = "Node14";
            // 
            // node15
            // 
            node15.CheckColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node15.ChildStyle.CheckBoxTickThickness = 1;
            node15.ChildStyle.CheckColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node15.ChildStyle.EnsureDefaultOptionedChild = true;
            node15.ChildStyle.IntermediateCheckColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node15.ChildStyle.OptionButtonColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node15.ChildStyle.SelectedOptionButtonColor = System.Drawing.Color.FromArgb(210, 210, 210);
            node15.EnsureDefaultOptionedChild = true;
            node15.IntermediateCheckColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node15.MultiLine = true;
            node15.OptionButtonColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node15.SelectedOptionButtonColor = System.Drawing.Color.FromArgb(210, 210, 210);
            node15.ShowLine = true;
            node15.Text = "Node15";
            // 
            // node16
            // 
            node16.CheckColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node16.ChildStyle.CheckBoxTickThickness = 1;
            node16.ChildStyle.CheckColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node16.ChildStyle.EnsureDefaultOptionedChild = true;
            node16.ChildStyle.IntermediateCheckColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node16.ChildStyle.OptionButtonColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node16.ChildStyle.SelectedOptionButtonColor = System.Drawing.Color.FromArgb(210, 210, 210);
            node16.EnsureDefaultOptionedChild = true;
            node16.IntermediateCheckColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node16.MultiLine = true;
            node16.OptionButtonColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node16.SelectedOptionButtonColor = System.Drawing.Color.FromArgb(210, 210, 210);
            node16.ShowLine = true;
            node16.Text = "Node16";
            // 
            // node17
            // 
            node17.CheckColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node17.ChildStyle.CheckBoxTickThickness = 1;
            node17.ChildStyle.CheckColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node17.ChildStyle.EnsureDefaultOptionedChild = true;
            node17.ChildStyle.IntermediateCheckColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node17.ChildStyle.OptionButtonColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node17.ChildStyle.SelectedOptionButtonColor = System.Drawing.Color.FromArgb(210, 210, 210);
            node17.EnsureDefaultOptionedChild = true;
            node17.IntermediateCheckColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node17.MultiLine = true;
            node17.OptionButtonColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node17.SelectedOptionButtonColor = System.Drawing.Color.FromArgb(210, 210, 210);
            node17.ShowLine = true;
            node17.Text = "Node17";
            // 
            // node18
            // 
            node18.CheckColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node18.ChildStyle.CheckBoxTickThickness = 1;
            node18.ChildStyle.CheckColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node18.ChildStyle.EnsureDefaultOptionedChild = true;
            node18.ChildStyle.IntermediateCheckColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node18.ChildStyle.OptionButtonColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node18.ChildStyle.SelectedOptionButtonColor = System.Drawing.Color.FromArgb(210, 210, 210);
            node18.EnsureDefaultOptionedChild = true;
            node18.IntermediateCheckColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node18.MultiLine = true;
            node18.OptionButtonColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node18.SelectedOptionButtonColor = System.Drawing.Color.FromArgb(210, 210, 210);
            node18.ShowLine = true;
            node18.Text = "Node18";
            // 
            // node19
            // 
            node19.CheckColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node19.ChildStyle.CheckBoxTickThickness = 1;
            node19.ChildStyle.CheckColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node19.ChildStyle.EnsureDefaultOptionedChild = true;
            node19.ChildStyle.IntermediateCheckColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node19.ChildStyle.OptionButtonColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node19.ChildStyle.SelectedOptionButtonColor = System.Drawing.Color.FromArgb(210, 210, 210);
            node19.EnsureDefaultOptionedChild = true;
            node19.IntermediateCheckColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node19.MultiLine = true;
            node19.OptionButtonColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node19.SelectedOptionButtonColor = System.Drawing.Color.FromArgb(210, 210, 210);
            node19.ShowLine = true;
            node19.Text = "Node19";
            node5.Nodes.AddRange(new Syncfusion.Windows.Forms.Tools.TreeNodeAdv[] {
                node6,
                node7,
                node8,
                node9,
                node10,
                node11,
                node12,
                node13,
                node14,
                node15,
                node16,
                node17,
                node18,
                node19});
            node5.OptionButtonColor = System.Drawing.Color.FromArgb(109, 109, 109);
            node5.SelectedOptionButtonColor = System.Drawing.Color.FromArgb(210, 210, 210);
            node5.ShowLine = true;
            node5.Text = "Node5";
            // 
            // genresTreeView
            // 
            this.genresTreeView.Nodes.AddRange(new Syncfusion.Windows.Forms.Tools.TreeNodeAdv[] {
                node0,
                node5});
            this.genresTreeView.Office2016ScrollBars = true;
            this.genresTreeView.Office2016ScrollBarsColorScheme = Syncfusion.Windows.Forms.ScrollBarOffice2016ColorScheme.Colorful;
            this.genresTreeView.SelectedNodeForeColor = System.Drawing.Color.Empty;
            this.genresTreeView.SelectOnCollapse = false;
            this.genresTreeView.ShowCheckBoxes = true;
            this.genresTreeView.ShowFocusRect = false;
            this.genresTreeView.ShowLines = false;
            this.genresTreeView.Size = new System.Drawing.Size(364, 294);
            this.genresTreeView.TabIndex = 13;
            this.genresTreeView.ThemeName = "";
            this.genresTreeView.ThemeStyle.BackColor = System.Drawing.Color.Black;
            this.genresTreeView.ThemeStyle.DisabledBackColor = System.Drawing.Color.Black;
            this.genresTreeView.ThemeStyle.TreeNodeAdvStyle.BackColor = System.Drawing.Color.Black;
            this.genresTreeView.ThemeStyle.TreeNodeAdvStyle.CheckBoxBackColor = System.Drawing.Color.Black;
            this.genresTreeView.ThemeStyle.TreeNodeAdvStyle.CheckBoxTickThickness = 1;
            this.genresTreeView.ThemeStyle.TreeNodeAdvStyle.CheckColor = System.Drawing.Color.White;
            this.genresTreeView.ThemeStyle.TreeNodeAdvStyle.EnsureDefaultOptionedChild = true;
            this.genresTreeView.ThemeStyle.TreeNodeAdvStyle.Font = new System.Drawing.Font("Segoe UI", 10.8F);
            this.genresTreeView.ThemeStyle.TreeNodeAdvStyle.HoverArrowColor = System.Drawing.Color.White;
            this.genresTreeView.ThemeStyle.TreeNodeAdvStyle.HoverBackColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.genresTreeView.ThemeStyle.TreeNodeAdvStyle.HoverTextColor = System.Drawing.Color.White;
            this.genresTreeView.ThemeStyle.TreeNodeAdvStyle.IntermediateCheckColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.genresTreeView.ThemeStyle.TreeNodeAdvStyle.LabelEdit = false;
            this.genresTreeView.ThemeStyle.TreeNodeAdvStyle.OptionButtonColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.genresTreeView.ThemeStyle.TreeNodeAdvStyle.SelectedBackColor = System.Drawing.Color.FromArgb(251, 150, 120);
            this.genresTreeView.ThemeStyle.TreeNodeAdvStyle.SelectedOptionButtonColor = System.Drawing.Color.FromArgb(210, 210, 210);
            this.genresTreeView.ThemeStyle.TreeNodeAdvStyle.SelectedTextColor = System.Drawing.Color.Black;
            this.genresTreeView.ThemeStyle.TreeNodeAdvStyle.ShowCheckBox = true;
            this.genresTreeView.ThemeStyle.TreeNodeAdvStyle.ShowPlusMinus = true;
            this.genresTreeView.ThemeStyle.TreeNodeAdvStyle.TextColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.genresTreeView.ToolTipControl.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.genresTreeView.ToolTipControl.BaseThemeName = "";
            this.genresTreeView.ToolTipControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.genresTreeView.ToolTipControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.genresTreeView.ToolTipControl.ForeColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.genresTreeView.ToolTipControl.Location = new System.Drawing.Point(0, 0);
            this.genresTreeView.ToolTipControl.Name = "";
            this.genresTreeView.ToolTipControl.Size = new System.Drawing.Size(18, 19);
            this.genresTreeView.ToolTipControl.TabIndex = 0;
            this.genresTreeView.ToolTipControl.ThemeName = "";
            this.genresTreeView.ToolTipControl.Visible = true;
            this.genresTreeView.TransparentControls = true;
            this.genresTreeView.AfterSelect += new System.EventHandler(this.genresTreeView_AfterSelect);
            this.genresTreeView.NodeMouseClick += new Syncfusion.Windows.Forms.Tools.TreeNodeAdvMouseClickArgs(this.genresTreeView_NodeMouseClick);
            this.genresTreeView.SizeChanged += new System.EventHandler(this.genresTreeView_SizeChanged);
            this.genresTreeView.DoubleClick += new System.EventHandler(this.genresTreeView_DoubleClick);
            // 
            // genresTracksPanel
            // 
            this.genresTracksPanel.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.genresTracksPanel.InnerContainer = this.genresTracksPanelContainer;
            this.genresTracksPanel.Location = new System.Drawing.Point(364, 0);
            this.genresTracksPanel.Name = "genresTracksPanel";
            this.genresTracksPanel.Size = new System.Drawing.Size(1114, 294);
            this.genresTracksPanel.TabIndex = 4;
            this.genresTracksPanel.Text = "Tracks";
            // 
            // genresTracksPanelContainer
            // 
            this.genresTracksPanelContainer.Controls.Add(this.genreTracksGrid);
            this.genresTracksPanelContainer.Location = new System.Drawing.Point(0, 0);
            this.genresTracksPanelContainer.Name = "genresTracksPanelContainer";
            this.genresTracksPanelContainer.Size = new System.Drawing.Size(1114, 294);
            this.genresTracksPanelContainer.TabIndex = 0;
            // 
            // genreTracksGrid
            // 
            this.genreTracksGrid.AccessibleName = "Table";
            this.genreTracksGrid.AllowEditing = false;
            this.genreTracksGrid.AllowSorting = false;
            this.genreTracksGrid.AutoGenerateColumns = false;
            this.genreTracksGrid.AutoSizeColumnsMode = Syncfusion.WinForms.DataGrid.Enums.AutoSizeColumnsMode.Fill;
            this.genreTracksGrid.BackColor = System.Drawing.Color.Black;
            this.genreTracksGrid.CanApplyTheme = false;
            newSongColumn.AllowEditing = false;
            newSongColumn.AllowGrouping = false;
            newSongColumn.AllowSorting = false;
            newSongColumn.HeaderText = " ";
            newSongColumn.MappingName = "NewSong";
            newSongColumn.ShowToolTip = true;
            newSongColumn.Width = 40D;
            // Tίτλοι στηλών
            titleColumn.AllowEditing = false;
            titleColumn.AllowResizing = true;
            titleColumn.AllowSorting = false;
            titleColumn.AutoSizeColumnsMode = Syncfusion.WinForms.DataGrid.Enums.AutoSizeColumnsMode.Fill;
            titleColumn.CellStyle.TextColor = System.Drawing.Color.White;
            titleColumn.HeaderText = "Τίτλος";
            titleColumn.MappingName = "Title";
            titleColumn.ShowToolTip = true;
            artistsColumn.AllowEditing = false;
            artistsColumn.AllowResizing = true;
            artistsColumn.AllowSorting = false;
            artistsColumn.HeaderText = "Καλλιτέχνης";
            artistsColumn.MappingName = "Artists";
            artistsColumn.ShowToolTip = true;
            artistsColumn.Width = 400D;
            durationColumn.AllowEditing = false;
            durationColumn.AllowSorting = false;
            durationColumn.HeaderText = "Διάρκεια";
            durationColumn.MappingName = "DurationTime";
            durationColumn.ShowToolTip = true;
            durationColumn.Width = 100D;
            playNowColumn.AllowEditing = false;
            playNowColumn.AllowGrouping = false;
            playNowColumn.AllowSorting = false;
            playNowBorders.Left = new Syncfusion.WinForms.DataGrid.Styles.GridBorder(Syncfusion.WinForms.DataGrid.Styles.GridBorderStyle.Solid, System.Drawing.Color.FromArgb(204, 204, 204));
            playNowBorders.Right = new Syncfusion.WinForms.DataGrid.Styles.GridBorder(Syncfusion.WinForms.DataGrid.Styles.GridBorderStyle.Solid, System.Drawing.Color.FromArgb(204, 204, 204));
            playNowColumn.CellStyle.Borders = playNowBorders;
            playNowColumn.HeaderText = " ";
            playNowColumn.MappingName = "PlayNow";
            playNowColumn.NullDisplayText = "Εκτέλεση τώρα";
            playNowColumn.ShowToolTip = true;
            playNowColumn.Width = 40D;
            addToPlaylistColumn.AllowEditing = false;
            addToPlaylistColumn.AllowGrouping = false;
            addToPlaylistColumn.AllowSorting = false;
            addToPlaylistColumn.HeaderText = " ";
            addToPlaylistColumn.MappingName = "AddToPlaylist";
            addToPlaylistColumn.NullDisplayText = "Προσθήκη σε playlist";
            addToPlaylistColumn.ShowToolTip = true;
            addToPlaylistColumn.Width = 40D;
            excludeColumn.AllowEditing = false;
            excludeColumn.AllowGrouping = false;
            excludeColumn.AllowSorting = false;
            excludeColumn.HeaderText = " ";
            excludeColumn.MappingName = "Exclude";
            excludeColumn.NullDisplayText = "Αποκλεισμός/Επαναφορά τραγουδιού";
            excludeColumn.ShowToolTip = true;
            excludeColumn.Width = 40D;
            this.genreTracksGrid.Columns.Add(newSongColumn);
            this.genreTracksGrid.Columns.Add(titleColumn);
            this.genreTracksGrid.Columns.Add(artistsColumn);
            this.genreTracksGrid.Columns.Add(durationColumn);
            this.genreTracksGrid.Columns.Add(playNowColumn);
            this.genreTracksGrid.Columns.Add(addToPlaylistColumn);
            this.genreTracksGrid.Columns.Add(excludeColumn);
            this.genreTracksGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.genreTracksGrid.Font = new System.Drawing.Font("Segoe UI", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.genreTracksGrid.ForeColor = System.Drawing.Color.White;
            this.genreTracksGrid.Location = new System.Drawing.Point(0, 0);
            this.genreTracksGrid.Name = "genreTracksGrid";
            this.genreTracksGrid.NavigationMode = Syncfusion.WinForms.DataGrid.Enums.NavigationMode.Row;
            this.genreTracksGrid.PreviewRowHeight = 35;
            this.genreTracksGrid.RowHeight = 40;
            this.genreTracksGrid.ShowToolTip = true;
            this.genreTracksGrid.Size = new System.Drawing.Size(1114, 294);
            this.genreTracksGrid.Style.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.genreTracksGrid.Style.BorderColor = System.Drawing.Color.Black;
            this.genreTracksGrid.Style.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.genreTracksGrid.Style.CellStyle.BackColor = System.Drawing.Color.Black;
            cellBorders.Bottom = new Syncfusion.WinForms.DataGrid.Styles.GridBorder(Syncfusion.WinForms.DataGrid.Styles.GridBorderStyle.None);
            cellBorders.Left = new Syncfusion.WinForms.DataGrid.Styles.GridBorder(Syncfusion.WinForms.DataGrid.Styles.GridBorderStyle.None);
            cellBorders.Right = new Syncfusion.WinForms.DataGrid.Styles.GridBorder(Syncfusion.WinForms.DataGrid.Styles.GridBorderStyle.Dotted, System.Drawing.Color.FromArgb(34, 34, 34), Syncfusion.WinForms.DataGrid.Styles.GridBorderWeight.Thin);
            cellBorders.Top = new Syncfusion.WinForms.DataGrid.Styles.GridBorder(Syncfusion.WinForms.DataGrid.Styles.GridBorderStyle.None);
            this.genreTracksGrid.Style.CellStyle.Borders = cellBorders;
            this.genreTracksGrid.Style.CellStyle.Font.Facename = "Segoe UI";
            this.genreTracksGrid.Style.CellStyle.Font.Size = 11F;
            this.genreTracksGrid.Style.CellStyle.TextColor = System.Drawing.Color.White;
            this.genreTracksGrid.Style.CurrentCellStyle.BackColor = System.Drawing.Color.Black;
            this.genreTracksGrid.Style.CurrentCellStyle.BorderColor = System.Drawing.Color.Black;
            this.genreTracksGrid.Style.CurrentCellStyle.TextColor = System.Drawing.Color.White;
            this.genreTracksGrid.Style.HeaderStyle.BackColor = System.Drawing.Color.Black;
            headerBorders.Bottom = new Syncfusion.WinForms.DataGrid.Styles.GridBorder(Syncfusion.WinForms.DataGrid.Styles.GridBorderStyle.None);
            headerBorders.Left = new Syncfusion.WinForms.DataGrid.Styles.GridBorder(Syncfusion.WinForms.DataGrid.Styles.GridBorderStyle.None);
            headerBorders.Right = new Syncfusion.WinForms.DataGrid.Styles.GridBorder(Syncfusion.WinForms.DataGrid.Styles.GridBorderStyle.Dotted, System.Drawing.Color.FromArgb(34, 34, 34), Syncfusion.WinForms.DataGrid.Styles.GridBorderWeight.Thin);
            headerBorders.Top = new Syncfusion.WinForms.DataGrid.Styles.GridBorder(Syncfusion.WinForms.DataGrid.Styles.GridBorderStyle.None);
            this.genreTracksGrid.Style.HeaderStyle.Borders = headerBorders;
            this.genreTracksGrid.Style.HeaderStyle.FilterIconColor = System.Drawing.Color.FromArgb(29, 29, 29);
            this.genreTracksGrid.Style.HeaderStyle.Font.Facename = "Segoe UI Semibold";
            this.genreTracksGrid.Style.HeaderStyle.Font.Size = 11F;
            this.genreTracksGrid.Style.HeaderStyle.HorizontalAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.genreTracksGrid.Style.HeaderStyle.HoverBackColor = System.Drawing.Color.Black;
            this.genreTracksGrid.Style.HeaderStyle.HoverFilterIconColor = System.Drawing.Color.White;
            this.genreTracksGrid.Style.HeaderStyle.HoverSortIconColor = System.Drawing.Color.White;
            this.genreTracksGrid.Style.HeaderStyle.HoverTextColor = System.Drawing.Color.White;
            this.genreTracksGrid.Style.HeaderStyle.PressedBackColor = System.Drawing.Color.Black;
            this.genreTracksGrid.Style.HeaderStyle.PressedFilterIconColor = System.Drawing.Color.White;
            this.genreTracksGrid.Style.HeaderStyle.PressedSortIconColor = System.Drawing.Color.White;
            this.genreTracksGrid.Style.HeaderStyle.PressedTextColor = System.Drawing.Color.White;
            this.genreTracksGrid.Style.HeaderStyle.SortIconColor = System.Drawing.Color.White;
            this.genreTracksGrid.Style.HeaderStyle.TextColor = System.Drawing.Color.White;
            this.genreTracksGrid.Style.PreviewRowStyle.BackColor = System.Drawing.Color.Black;
            this.genreTracksGrid.Style.PreviewRowStyle.TextColor = System.Drawing.Color.White;
            this.genreTracksGrid.Style.SelectionStyle.TextColor = System.Drawing.Color.White;
            this.genreTracksGrid.Style.UnboundRowStyle.BackColor = System.Drawing.Color.Black;
            unboundRowBorders.Bottom = new Syncfusion.WinForms.DataGrid.Styles.GridBorder(Syncfusion.WinForms.DataGrid.Styles.GridBorderStyle.None);
            unboundRowBorders.Left = new Syncfusion.WinForms.DataGrid.Styles.GridBorder(Syncfusion.WinForms.DataGrid.Styles.GridBorderStyle.None);
            unboundRowBorders.Right = new Syncfusion.WinForms.DataGrid.Styles.GridBorder(Syncfusion.WinForms.DataGrid.Styles.GridBorderStyle.None);
            unboundRowBorders.Top = new Syncfusion.WinForms.DataGrid.Styles.GridBorder(Syncfusion.WinForms.DataGrid.Styles.GridBorderStyle.None);
            this.genreTracksGrid.Style.UnboundRowStyle.Borders = unboundRowBorders;
            this.genreTracksGrid.Style.UnboundRowStyle.TextColor = System.Drawing.Color.White;
            this.genreTracksGrid.Style.VerticalScrollBar.ScrollBarBackColor = System.Drawing.Color.Black;
            this.genreTracksGrid.TabIndex = 0;
            this.genreTracksGrid.QueryCellStyle += new Syncfusion.WinForms.DataGrid.Events.QueryCellStyleEventHandler(this.genreTracksGrid_QueryCellStyle);
            this.genreTracksGrid.DrawCell += new Syncfusion.WinForms.DataGrid.Events.DrawCellEventHandler(this.genreTracksGrid_DrawCell);
            this.genreTracksGrid.CellClick += new Syncfusion.WinForms.DataGrid.Events.CellClickEventHandler(this.genreTracksGrid_CellClick);
            // 
            // loadingPanel
            // 
            this.loadingPanel.Closed = true;
            this.loadingPanel.InnerContainer = this.loadingPanelContainer;
            this.loadingPanel.Location = new System.Drawing.Point(244, 2);
            this.loadingPanel.Name = "loadingPanel";
            this.loadingPanel.Size = new System.Drawing.Size(1353, 529);
            this.loadingPanel.TabIndex = 4;
            // 
            // loadingPanelContainer
            // 
            this.loadingPanelContainer.Controls.Add(this.loadingPanel2);
            this.loadingPanelContainer.Location = new System.Drawing.Point(0, 0);
            this.loadingPanelContainer.Name = "loadingPanelContainer";
            this.loadingPanelContainer.Size = new System.Drawing.Size(1353, 529);
            this.loadingPanelContainer.TabIndex = 0;
            // 
            // loadingPanel2
            // 
            this.loadingPanel2.Controls.Add(this.splitContainer1);
            this.loadingPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.loadingPanel2.Location = new System.Drawing.Point(0, 0);
            this.loadingPanel2.Name = "loadingPanel2";
            this.loadingPanel2.Size = new System.Drawing.Size(1353, 529);
            this.loadingPanel2.TabIndex = 2;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel2.Controls.Add(this.pictureBox2);
            this.splitContainer1.Size = new System.Drawing.Size(1353, 529);
            this.splitContainer1.SplitterDistance = 264;
            this.splitContainer1.TabIndex = 4;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(0, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(1353, 261);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabIndex = 3;
            this.pictureBox2.TabStop = false;
            // 
            // playlistsPanel
            // 
            this.playlistsPanel.Closed = true;
            this.playlistsPanel.Location = new System.Drawing.Point(244, 104);
            this.playlistsPanel.Name = "playlistsPanel";
            this.playlistsPanel.Size = new System.Drawing.Size(1655, 559);
            this.playlistsPanel.TabIndex = 4;
            this.playlistsPanel.Text = "Playlists";
            // 
            // playlistsToolbarPanel
            // 
            this.playlistsToolbarPanel.AllowResize = Janus.Windows.UI.InheritableBoolean.False;
            this.playlistsToolbarPanel.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.playlistsToolbarPanel.Closed = true;
            this.playlistsToolbarPanel.InnerContainer = this.playlistsToolbarPanelContainer;
            this.playlistsToolbarPanel.Location = new System.Drawing.Point(0, 49);
            this.playlistsToolbarPanel.Name = "playlistsToolbarPanel";
            this.playlistsToolbarPanel.Size = new System.Drawing.Size(1655, 56);
            this.playlistsToolbarPanel.TabIndex = 4;
            // 
            // playlistsToolbarPanelContainer
            // 
            this.playlistsToolbarPanelContainer.Controls.Add(this.playlistsToolbarFormsPanel);
            this.playlistsToolbarPanelContainer.Location = new System.Drawing.Point(0, 0);
            this.playlistsToolbarPanelContainer.Name = "playlistsToolbarPanelContainer";
            this.playlistsToolbarPanelContainer.Size = new System.Drawing.Size(1655, 56);
            this.playlistsToolbarPanelContainer.TabIndex = 0;
            // 
            // playlistsToolbarFormsPanel
            // 
            this.playlistsToolbarFormsPanel.Controls.Add(this.removePlaylistBtn);
            this.playlistsToolbarFormsPanel.Controls.Add(this.editPlaylistBtn);
            this.playlistsToolbarFormsPanel.Controls.Add(this.newPlaylistBtn);
            this.playlistsToolbarFormsPanel.Controls.Add(this.button2);
            this.playlistsToolbarFormsPanel.Controls.Add(this.uncheckAllPlaylistsBtn);
            this.playlistsToolbarFormsPanel.Controls.Add(this.checkAllPlaylistsBtn);
            this.playlistsToolbarFormsPanel.Controls.Add(this.playlistsPlayBtn);
            this.playlistsToolbarFormsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.playlistsToolbarFormsPanel.Location = new System.Drawing.Point(0, 0);
            this.playlistsToolbarFormsPanel.Name = "playlistsToolbarFormsPanel";
            this.playlistsToolbarFormsPanel.Size = new System.Drawing.Size(1655, 56);
            this.playlistsToolbarFormsPanel.TabIndex = 1;
            // 
            // removePlaylistBtn
            // 
            this.removePlaylistBtn.BackColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.removePlaylistBtn.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.removePlaylistBtn.FlatAppearance.BorderSize = 0;
            this.removePlaylistBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.removePlaylistBtn.Font = new System.Drawing.Font("Segoe UI", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.removePlaylistBtn.ForeColor = System.Drawing.Color.White;
            this.removePlaylistBtn.Image = ((System.Drawing.Image)(resources.GetObject("removePlaylistBtn.Image")));
            this.removePlaylistBtn.Location = new System.Drawing.Point(189, 5);
            this.removePlaylistBtn.Name = "removePlaylistBtn";
            this.removePlaylistBtn.Size = new System.Drawing.Size(36, 40);
            this.removePlaylistBtn.TabIndex = 19;
            this.toolTip.SetToolTip(this.removePlaylistBtn, "Διαγραφή playlist");
            this.removePlaylistBtn.UseVisualStyleBackColor = false;
            this.removePlaylistBtn.Click += new System.EventHandler(this.removePlaylistBtn_Click);
            // 
            // editPlaylistBtn
            // 
            this.editPlaylistBtn.BackColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.editPlaylistBtn.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.editPlaylistBtn.FlatAppearance.BorderSize = 0;
            this.editPlaylistBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.editPlaylistBtn.Font = new System.Drawing.Font("Segoe UI", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.editPlaylistBtn.ForeColor = System.Drawing.Color.White;
            this.editPlaylistBtn.Image = ((System.Drawing.Image)(resources.GetObject("editPlaylistBtn.Image")));
            this.editPlaylistBtn.Location = new System.Drawing.Point(147, 5);
            this.editPlaylistBtn.Name = "editPlaylistBtn";
            this.editPlaylistBtn.Size = new System.Drawing.Size(36, 40);
            this.editPlaylistBtn.TabIndex = 18;
            this.toolTip.SetToolTip(this.editPlaylistBtn, "Επεργασία playlist");
            this.editPlaylistBtn.UseVisualStyleBackColor = false;
            this.editPlaylistBtn.Click += new System.EventHandler(this.editPlaylistBtn_Click);
            // 
            // newPlaylistBtn
            // 
            this.newPlaylistBtn.BackColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.newPlaylistBtn.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.newPlaylistBtn.FlatAppearance.BorderSize = 0;
            this.newPlaylistBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.newPlaylistBtn.Font = new System.Drawing.Font("Segoe UI", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.newPlaylistBtn.ForeColor = System.Drawing.Color.White;
            this.newPlaylistBtn.Image = ((System.Drawing.Image)(resources.GetObject("newPlaylistBtn.Image")));
            this.newPlaylistBtn.Location = new System.Drawing.Point(105, 5);
            this.newPlaylistBtn.Name = "newPlaylistBtn";
            this.newPlaylistBtn.Size = new System.Drawing.Size(36, 40);
            this.newPlaylistBtn.TabIndex = 17;
            this.toolTip.SetToolTip(this.newPlaylistBtn, "Δημιουργία νέας playlist");
            this.newPlaylistBtn.UseVisualStyleBackColor = false;
            this.newPlaylistBtn.Click += new System.EventHandler(this.newPlaylistBtn_Click);
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.button2.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.button2.FlatAppearance.BorderSize = 0;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.Font = new System.Drawing.Font("Segoe UI", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.button2.ForeColor = System.Drawing.Color.White;
            this.button2.Location = new System.Drawing.Point(582, 5);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(210, 40);
            this.button2.TabIndex = 16;
            this.button2.Text = "Eκτέλεση Offline";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Visible = false;
            // 
            // uncheckAllPlaylistsBtn
            // 
            this.uncheckAllPlaylistsBtn.BackColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.uncheckAllPlaylistsBtn.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.uncheckAllPlaylistsBtn.FlatAppearance.BorderSize = 0;
            this.uncheckAllPlaylistsBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.uncheckAllPlaylistsBtn.Font = new System.Drawing.Font("Segoe UI", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.uncheckAllPlaylistsBtn.ForeColor = System.Drawing.Color.White;
            this.uncheckAllPlaylistsBtn.Image = ((System.Drawing.Image)(resources.GetObject("uncheckAllPlaylistsBtn.Image")));
            this.uncheckAllPlaylistsBtn.Location = new System.Drawing.Point(3, 5);
            this.uncheckAllPlaylistsBtn.Name = "uncheckAllPlaylistsBtn";
            this.uncheckAllPlaylistsBtn.Size = new System.Drawing.Size(36, 40);
            this.uncheckAllPlaylistsBtn.TabIndex = 15;
            this.toolTip.SetToolTip(this.uncheckAllPlaylistsBtn, "Κάνει αποεπιλογή όλων των playlists");
            this.uncheckAllPlaylistsBtn.UseVisualStyleBackColor = false;
            this.uncheckAllPlaylistsBtn.Click += new System.EventHandler(this.uncheckAllPlaylistsBtn_Click);
            // 
            // checkAllPlaylistsBtn
            // 
            this.checkAllPlaylistsBtn.BackColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.checkAllPlaylistsBtn.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.checkAllPlaylistsBtn.FlatAppearance.BorderSize = 0;
            this.checkAllPlaylistsBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkAllPlaylistsBtn.Font = new System.Drawing.Font("Segoe UI", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.checkAllPlaylistsBtn.ForeColor = System.Drawing.Color.White;
            this.checkAllPlaylistsBtn.Image = ((System.Drawing.Image)(resources.GetObject("checkAllPlaylistsBtn.Image")));
            this.checkAllPlaylistsBtn.Location = new System.Drawing.Point(45, 5);
            this.checkAllPlaylistsBtn.Name = "checkAllPlaylistsBtn";
            this.checkAllPlaylistsBtn.Size = new System.Drawing.Size(36, 40);
            this.checkAllPlaylistsBtn.TabIndex = 14;
            this.toolTip.SetToolTip(this.checkAllPlaylistsBtn, "Επιλέγει όλες τις playlists");
            this.checkAllPlaylistsBtn.UseVisualStyleBackColor = false;
            this.checkAllPlaylistsBtn.Click += new System.EventHandler(this.checkAllPlaylistsBtn_Click);
            // 
            // playlistsPlayBtn
            // 
            this.playlistsPlayBtn.BackColor = System.Drawing.Color.FromArgb(109, 64, 52);
            this.playlistsPlayBtn.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.playlistsPlayBtn.FlatAppearance.BorderSize = 0;
            this.playlistsPlayBtn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(142, 83, 68);
            this.playlistsPlayBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.playlistsPlayBtn.Font = new System.Drawing.Font("Segoe UI", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.playlistsPlayBtn.ForeColor = System.Drawing.Color.White;
            this.playlistsPlayBtn.Location = new System.Drawing.Point(250, 5);
            this.playlistsPlayBtn.Name = "playlistsPlayBtn";
            this.playlistsPlayBtn.Size = new System.Drawing.Size(210, 40);
            this.playlistsPlayBtn.TabIndex = 13;
            this.playlistsPlayBtn.Text = "Eκτέλεση στον Player";
            this.playlistsPlayBtn.UseVisualStyleBackColor = false;
            this.playlistsPlayBtn.Click += new System.EventHandler(this.playlistsPlayBtn_Click);
            // 
            // playlistsContentPanel
            // 
            this.playlistsContentPanel.AllowResize = Janus.Windows.UI.InheritableBoolean.False;
            this.playlistsContentPanel.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.playlistsContentPanel.Closed = true;
            this.playlistsContentPanel.GroupStyle = Janus.Windows.UI.Dock.PanelGroupStyle.HorizontalTiles;
            this.playlistsContentPanel.Location = new System.Drawing.Point(0, 49);
            this.playlistsContentPanel.Name = "playlistsContentPanel";
            this.playlistsContentPanel.Size = new System.Drawing.Size(1655, 510);
            this.playlistsContentPanel.TabIndex = 4;
            // 
            // playlistsPlaylistsPanel
            // 
            this.playlistsPlaylistsPanel.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.playlistsPlaylistsPanel.Closed = true;
            this.playlistsPlaylistsPanel.InnerContainer = this.playlistsPlaylistsPanelContainer;
            this.playlistsPlaylistsPanel.Location = new System.Drawing.Point(0, 0);
            this.playlistsPlaylistsPanel.Name = "playlistsPlaylistsPanel";
            this.playlistsPlaylistsPanel.Size = new System.Drawing.Size(394, 510);
            this.playlistsPlaylistsPanel.TabIndex = 4;
            // 
            // playlistsPlaylistsPanelContainer
            // 
            this.playlistsPlaylistsPanelContainer.Controls.Add(this.playlistsTreeView);
            this.playlistsPlaylistsPanelContainer.Location = new System.Drawing.Point(0, 0);
        }
    }
}
