/*
 * Describes how the framing settings tree looks in each configuration. Each tree node carries a
 * caption, a pack image URI, a tag, a preview image key and a visibility flag. Static factories
 * start from the default wall set and layer overrides for floor, roof, log, nailer, siding,
 * vertical siding and batten configurations. GetSidingInfo builds on GetLogInfo, and the batten
 * and vertical siding factories build on GetSidingInfo. SetTo pushes the chosen values onto the
 * live tab collection, and SetTabNames renames the rule entries inside those tabs. GetPreviewImage
 * maps a tab tag and stud type to a preview key, with a prefix chosen from Ct and Ft.
 */
using EvnoTra.Revit.FramingExtensions4D.Classes.DataClasses;
using EvnoTra.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using EvnoTra.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel;
using EvnoTra.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings;
using EvnoTra.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings;
using EvnoTra.Revit.FramingExtensions4D.Classes.Mark;
using EvnoTra.Revit.FramingExtensions4D.Classes.Utils;
using EvnoTra.Revit.FramingExtensions4D.Forms.RP;
using EvnoTra.Wpf.Extensions.ObservableCollections;
using Autodesk.Revit.DB.Structure;
using System;
using System.Linq;
using static EvnoTra.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;

namespace EvnoTra.Revit.FramingExtensions4D.Forms
{
    /// <summary>
    /// Holds one TreeNodeInfoVM per tree tab. The nodes are objects that the factories change
    /// through property setters. After SetTo(TreeNodesInfoVM) copies them, two instances share the
    /// same node objects, so a change made through either instance shows in both.
    /// </summary>
    public class TreeNodesInfoVM
    {
        /// <summary>
        /// Starts as FloorFrame. An instance made with the parameterless constructor therefore
        /// reports a floor host until a factory or the setter changes it. GetPreviewImage reads
        /// this value to pick the Floor prefix for wood configurations.
        /// </summary>
        FrameHostType _ft = FrameHostType.FloorFrame;
        /// <summary>
        /// The parameterless constructor leaves this at the enum's default value. The host-type
        /// constructor copies Wood into it for non-wall hosts, and every factory assigns its own
        /// value. GetPreviewImage and SetTabNames both read it.
        /// </summary>
        ConfigurationType ct;

        /// <summary>
        /// Ft and Ct are plain accessors with no change notification. Nothing bound to them is told
        /// when a factory or SetTo rewrites them.
        /// </summary>
        public FrameHostType Ft { get => _ft; set => _ft = value; }

        public ConfigurationType Ct { get => ct; set => ct = value; }

        /// <summary>
        /// The caption is looked up once per instance, while the field initializer runs. Every
        /// factory except GetFloorInfo and GetRoofInfo replaces both its image and its preview key.
        /// Those two replace only the image and write the preview key directly, without the host
        /// prefix.
        /// </summary>
        TreeNodeInfoVM _commonSettings = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionCommonSettings", ""), "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Common_Settings.png", "CommonSettings", "WallFrame");
        public TreeNodeInfoVM CommonSettings { get => _commonSettings; set => _commonSettings = value; }

        /// <summary>
        /// The literal caption here never reaches the tree. Both constructors go through the
        /// parameterless one, which replaces it with a host-based or roof caption.
        /// </summary>
        private TreeNodeInfoVM _wallFraming = new TreeNodeInfoVM("Wall Framing", "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Common_Settings.png", "WallFraming", "OpeningFrame");
        public TreeNodeInfoVM WallFraming { get => _wallFraming; set => _wallFraming = value; }

        /// <summary>
        /// The window, opening and most connection nodes are given "OpeningFrame" as their fourth
        /// argument. GetFloorInfo and GetRoofInfo later prepend the host name to each node's
        /// PreviewResourceImage. Whatever that property starts with therefore becomes, for example,
        /// "Floor" plus that value.
        /// </summary>
        private TreeNodeInfoVM _windowFraming = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionWindowFraming", ""), "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Window_Framing.png", "WindowFraming", "OpeningFrame");
        public TreeNodeInfoVM WindowFraming { get => _windowFraming; set => _windowFraming = value; }

        /// <summary>
        /// The door node is the only one given "DoorFraming" as its fourth argument. Log and siding
        /// factories overwrite its preview key with a bottom-plate-cut key.
        /// </summary>
        private TreeNodeInfoVM _doorFraming = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionDoorFraming", ""), "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Door_Framing.png", "DoorFraming", "DoorFraming");
        public TreeNodeInfoVM DoorFraming { get => _doorFraming; set => _doorFraming = value; }

        private TreeNodeInfoVM _openingFraming = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionOpeningFraming", ""), "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Opening_Framing.png", "OpeningFraming", "OpeningFrame");
        public TreeNodeInfoVM OpeningFraming { get => _openingFraming; set => _openingFraming = value; }

        private TreeNodeInfoVM _lConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionLConnection", ""), "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\L_Connections.png", "LConnection", "OpeningFrame");
        public TreeNodeInfoVM LConnection { get => _lConnection; set => _lConnection = value; }

        private TreeNodeInfoVM _tConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionTConnection", ""), "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\T_Connections.png", "TConnection", "OpeningFrame");
        public TreeNodeInfoVM TConnection { get => _tConnection; set => _tConnection = value; }

        /// <summary>
        /// The constructor re-reads this caption under a different key, "globalCaptionFConnection".
        /// The free-end key used here is replaced on every instance.
        /// </summary>
        private TreeNodeInfoVM _fConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionFreeEndConnection", ""), "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Free_End_Connection.png", "FConnection", "OpeningFrame");
        public TreeNodeInfoVM FConnection { get => _fConnection; set => _fConnection = value; }

        private TreeNodeInfoVM _vConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionVConnectionTree", ""), "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\V_Connections.png", "VConnection", "OpeningFrame");
        public TreeNodeInfoVM VConnection { get => _vConnection; set => _vConnection = value; }

        private TreeNodeInfoVM _ridge = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionRidgeStud", ""), "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Ridge.png", "Ridge", "OpeningFrame");
        public TreeNodeInfoVM Ridge { get => _ridge; set => _ridge = value; }

        /// <summary>
        /// Pairs with Nogging2 below. The host-type constructor swaps both nodes' images for steel
        /// or non-wall hosts. SetTo(collection) feeds this node to both the "Nogging" and the
        /// "Bridging" tabs.
        /// </summary>
        private TreeNodeInfoVM _nogging = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionNogging1", ""), "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png", "Nogging", "Nogging");
        public TreeNodeInfoVM Nogging { get => _nogging; set => _nogging = value; }

        /// <summary>
        /// Gets the same third argument as Nogging. SetTo(collection) finds tabs by literal tag
        /// strings, not by this value, so this node still reaches the "Nogging2" and "Bridging2"
        /// tabs.
        /// </summary>
        private TreeNodeInfoVM _nogging2 = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionNogging2", ""), "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png", "Nogging", "Bridging");
        public TreeNodeInfoVM Nogging2 { get => _nogging2; set => _nogging2 = value; }

        /// <summary>
        /// Siding, batten and flooring factories rename this node and give it new images. In the
        /// flooring branch of GetSidingInfo it becomes the longitudinal flooring node.
        /// </summary>
        private TreeNodeInfoVM _verticalNogging = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionVerticalNoggingTree", ""), "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\SecondaryNoging.png", "Nogging", "SecondaryNoggingNotAlternating");
        public TreeNodeInfoVM VerticalNogging { get => _verticalNogging; set => _verticalNogging = value; }

        /// <summary>
        /// This node and the remaining element and detail nodes all get "Nogging" as their third
        /// argument. They differ in caption key, image and fourth argument.
        /// </summary>
        private TreeNodeInfoVM _cutOpenings = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabHorizontalServiceHoles", ""), "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\CutOpenings.png", "Nogging", "HorizontalServiceHoles");
        public TreeNodeInfoVM CutOpenings { get => _cutOpenings; set => _cutOpenings = value; }

        private TreeNodeInfoVM _horAdditionalElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("treeHorizontalAdditionalElements", ""), "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\AddHor.png", "Nogging", "AddHorElement");
        public TreeNodeInfoVM HorAdditionalElements { get => _horAdditionalElements; set => _horAdditionalElements = value; }

        private TreeNodeInfoVM _vertHolesElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabVerticalServiceHoles", ""), "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalHoles.png", "Nogging", "AddVerHoles");
        public TreeNodeInfoVM VertHolesElements { get => _vertHolesElements; set => _vertHolesElements = value; }

        /// <summary>
        /// Reuses the VerticalHoles image and the same fourth argument as DetailsOnHorElements
        /// below. The floor and roof factories also give both nodes the same DetailsOnHorizontal
        /// image.
        /// </summary>
        private TreeNodeInfoVM _detailsOnStud = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabDetailsOnStud", ""), "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalHoles.png", "Nogging", "AddDetailsonHorizontal");
        public TreeNodeInfoVM DetailsOnStud { get => _detailsOnStud; set => _detailsOnStud = value; }

        private TreeNodeInfoVM _detailsOnHorElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabDetailsOnHorizontal", ""), "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\DetailsOnHorizontal.png", "Nogging", "AddDetailsonHorizontal");
        public TreeNodeInfoVM DetailsOnHorElements { get => _detailsOnHorElements; set => _detailsOnHorElements = value; }

        private TreeNodeInfoVM _verAdditionalElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionAdditionalStud", ""), "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\AddVer.png", "Nogging", "AddVerElement");
        public TreeNodeInfoVM VerAdditionalElements { get => _verAdditionalElements; set => _verAdditionalElements = value; }

        /// <summary>
        /// Brace is the only node whose fourth argument "Bracing" is not host-prefixed by
        /// GetFloorInfo or GetRoofInfo. The log, nailer and siding paths decide its visibility.
        /// </summary>
        private TreeNodeInfoVM _brace = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionBracing", ""), "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bracing.png", "Brace", "Bracing");
        public TreeNodeInfoVM Brace { get => _brace; set => _brace = value; }

        /// <summary>
        /// Runs after all field initializers. It only adjusts captions, leaving Ft at FloorFrame
        /// and Ct at its default. The host-type constructor and every factory call it first.
        /// </summary>
        public TreeNodesInfoVM()
        {
            // Joins the host string from GLOBAL_STATE, a space and the framing caption. For a host
            // string H and framing caption C, the node reads "H C".
            _wallFraming.DisplayName = GLOBAL_STATE.GetFrameHostString() + " " + FramingLocalizationUtils.GetString("globalCaptionFraming", "");
            // When GLOBAL_STATE reports a roof, the joined caption is discarded for the dedicated
            // roof caption. This check reads global state, so the caption depends on that state at
            // construction time, not on this instance's Ft.
            if (GLOBAL_STATE.IsRoof())
                _wallFraming.DisplayName = FramingLocalizationUtils.GetString("globalCaptionStudTopBottomPlateTreeNodeTextRoof", "");
            // Re-reads the four connection captions after the initializers. FConnection switches
            // from the free-end key to "globalCaptionFConnection".
            LConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionLConnection", "");
            TConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionTConnection", "");
            VConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVConnectionTree", "");
            FConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionFConnection", "");
        }

        /// <summary>
        /// Builds a tree for a host type and material. For non-wall hosts it adopts the floor or
        /// roof node set. For steel it swaps both nogging nodes to bridging images and preview
        /// keys. For non-wall hosts it then points both nogging images at that host's folder.
        /// Calling it with WallFrame and the default Wood material leaves the parameterless
        /// defaults, with Ft set to WallFrame.
        /// </summary>
        public TreeNodesInfoVM(FrameHostType ft, StructuralMaterialType mt = StructuralMaterialType.Wood) : this()
        {
            // Set before SetTo runs. For non-wall hosts SetTo then overwrites it with the
            // factory's value, which equals ft for FloorFrame and RoofFrame.
            Ft = ft;
            if (ft != FrameHostType.WallFrame)
            {
                // RoofFrame uses the roof set, and any other non-wall host uses the floor set.
                // SetTo copies the factory's Ct (Wood), its Ft and its node references into this
                // instance, replacing the nodes built by this instance's initializers.
                if (ft == FrameHostType.RoofFrame)
                    GetRoofInfo().SetTo(this);
                else
                    GetFloorInfo().SetTo(this);
            }

            // Runs after the host set has been adopted, so it edits the shared floor or roof
            // nogging nodes. TAG and PreviewResourceImage change here and are not touched again
            // below.
            if (mt == StructuralMaterialType.Steel)
            {
                // Sets the same image on Nogging and Nogging2. For a wall host this is final; for
                // other hosts the block below replaces the image.
                Nogging.ResourceImage = "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bridging.png";
                Nogging.TAG = "Nogging";
                Nogging.PreviewResourceImage = "Bridging";

                Nogging2.ResourceImage = "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bridging.png";
                Nogging2.TAG = "Nogging";
                Nogging2.PreviewResourceImage = "Bridging";
            }

            // Restores host-specific nogging images for non-wall hosts, including after a steel
            // swap. Only ResourceImage is reset, so a steel floor keeps the "Bridging" preview
            // key.
            if (ft != FrameHostType.WallFrame)
            {
                // The folder name is the enum name itself. For example, RoofFrame gives
                // "...\Tree\RoofFrame\Noging.png" and "...\Tree\RoofFrame\ContinuousNoging.png",
                // the same paths GetRoofInfo assigns.
                var hostName = ft.ToString();
                Nogging.ResourceImage = String.Format("pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{0}\\Noging.png", hostName);
                Nogging2.ResourceImage = String.Format("pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{0}\\ContinuousNoging.png", hostName);
            }
        }

        /// <summary>
        /// Builds the wood floor tree. It points every node image at the FloorFrame folder, sets
        /// floor captions and visibility, and prefixes each preview key with "Floor". Each call
        /// starts from a fresh instance, so the prefixing runs exactly once per node.
        /// </summary>
        public static TreeNodesInfoVM GetFloorInfo()
        {
            // Uses the parameterless constructor, not the host-type one, because that constructor
            // calls back into this method for floor hosts.
            var tInfo = new TreeNodesInfoVM();
            tInfo.Ft = FrameHostType.FloorFrame;
            tInfo.Ct = ConfigurationType.Wood;

            // Every image path below differs from the default only by the inserted FloorFrame
            // folder. DetailsOnStud and DetailsOnHorElements share one image.
            tInfo.CommonSettings.ResourceImage = "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Common_Settings.png";
            tInfo.WallFraming.ResourceImage = "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Wall_Framing.png";
            tInfo.WindowFraming.ResourceImage = "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Window_Framing.png";
            tInfo.DoorFraming.ResourceImage = "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Door_Framing.png";
            tInfo.OpeningFraming.ResourceImage = "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Opening_Framing.png";
            tInfo.LConnection.ResourceImage = "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\L_Connections.png";
            tInfo.TConnection.ResourceImage = "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\T_Connections.png";
            tInfo.FConnection.ResourceImage = "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Free_End_Connection.png";
            tInfo.VConnection.ResourceImage = "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\V_Connections.png";
            tInfo.Ridge.ResourceImage = "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Ridge.png";
            tInfo.Nogging.ResourceImage = "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Noging.png";
            tInfo.Nogging2.ResourceImage = "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\ContinuousNoging.png";
            tInfo.VerticalNogging.ResourceImage = "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\ContinuousNoging.png";
            tInfo.Brace.ResourceImage = "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Bracing.png";
            tInfo.HorAdditionalElements.ResourceImage = "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\AddHor.png";
            tInfo.VerAdditionalElements.ResourceImage = "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\AddVer.png";
            tInfo.CutOpenings.ResourceImage = "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\CutOpenings.png";
            tInfo.DetailsOnHorElements.ResourceImage = "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\DetailsOnHorizontal.png";
            tInfo.DetailsOnStud.ResourceImage = "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\DetailsOnHorizontal.png";
            tInfo.VertHolesElements.ResourceImage = "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\VerticalHoles.png";

            // Set directly, not prefixed, so CommonSettings reads "FloorWallFrame" whatever its
            // initializer gave it.
            tInfo.CommonSettings.PreviewResourceImage = "FloorWallFrame";
            tInfo.VerAdditionalElements.DisplayName = FramingLocalizationUtils.GetString("globalCaptionAdditionalStud", "");
            tInfo.DetailsOnStud.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnStudFloor", "");
            tInfo.DetailsOnHorElements.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnHorizontalFloor", "");
            tInfo.CutOpenings.DisplayName = FramingLocalizationUtils.GetString("tabHorizontalServiceHolesFloor", "");
            tInfo.VertHolesElements.DisplayName = FramingLocalizationUtils.GetString("tabVerticalServiceHolesFloor", "");

            // Of the nodes listed, window and ridge are shown and door is hidden. Nodes not
            // mentioned keep the visibility they had when built.
            tInfo.WindowFraming.IsVisible = true;
            tInfo.DoorFraming.IsVisible = false;
            tInfo.Ridge.IsVisible = true;

            // Hides the L, T and V connections. FConnection is left at its constructed visibility.
            tInfo.LConnection.IsVisible = false;
            tInfo.TConnection.IsVisible = false;
            tInfo.VConnection.IsVisible = false;

            // Ridge gets the floor variant of the ridge caption.
            tInfo.Ridge.DisplayName = FramingLocalizationUtils.GetString("globalCaptionRidgeStudFloor", "");

            // Prepends the host name to the current preview key. For example, WindowFraming's
            // "OpeningFrame" becomes "FloorOpeningFrame" and Nogging2's "Bridging" becomes
            // "FloorBridging". Running this twice on one instance would add the prefix twice.
            string frameHostName = "Floor";
            tInfo.WallFraming.PreviewResourceImage = frameHostName + tInfo.WallFraming.PreviewResourceImage;
            tInfo.WindowFraming.PreviewResourceImage = frameHostName + tInfo.WindowFraming.PreviewResourceImage;
            tInfo.DoorFraming.PreviewResourceImage = frameHostName + tInfo.DoorFraming.PreviewResourceImage;
            tInfo.OpeningFraming.PreviewResourceImage = frameHostName + tInfo.OpeningFraming.PreviewResourceImage;
            tInfo.LConnection.PreviewResourceImage = frameHostName + tInfo.LConnection.PreviewResourceImage;
            tInfo.TConnection.PreviewResourceImage = frameHostName + tInfo.TConnection.PreviewResourceImage;
            tInfo.FConnection.PreviewResourceImage = frameHostName + tInfo.FConnection.PreviewResourceImage;
            tInfo.VConnection.PreviewResourceImage = frameHostName + tInfo.VConnection.PreviewResourceImage;
            tInfo.Ridge.PreviewResourceImage = frameHostName + tInfo.Ridge.PreviewResourceImage;
            tInfo.Nogging.PreviewResourceImage = frameHostName + tInfo.Nogging.PreviewResourceImage;
            tInfo.Nogging2.PreviewResourceImage = frameHostName + tInfo.Nogging2.PreviewResourceImage;
            tInfo.VerticalNogging.PreviewResourceImage = frameHostName + tInfo.VerticalNogging.PreviewResourceImage;
            // Brace's preview key is left without the host prefix.
            tInfo.Brace.PreviewResourceImage = tInfo.Brace.PreviewResourceImage;

            return tInfo;
        }

        /// <summary>
        /// Mirrors GetFloorInfo with the RoofFrame image folder and a "Roof" preview prefix.
        /// Captions, visibility and the handling of Brace are the same as in the floor set.
        /// </summary>
        public static TreeNodesInfoVM GetRoofInfo()
        {
            var tInfo = new TreeNodesInfoVM();
            tInfo.Ft = FrameHostType.RoofFrame;
            tInfo.Ct = ConfigurationType.Wood;

            tInfo.CommonSettings.ResourceImage = "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Common_Settings.png";
            tInfo.WallFraming.ResourceImage = "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Wall_Framing.png";
            tInfo.WindowFraming.ResourceImage = "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Window_Framing.png";
            tInfo.DoorFraming.ResourceImage = "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Door_Framing.png";
            tInfo.OpeningFraming.ResourceImage = "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Opening_Framing.png";
            tInfo.LConnection.ResourceImage = "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\L_Connections.png";
            tInfo.TConnection.ResourceImage = "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\T_Connections.png";
            tInfo.FConnection.ResourceImage = "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Free_End_Connection.png";
            tInfo.VConnection.ResourceImage = "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\V_Connections.png";
            tInfo.Ridge.ResourceImage = "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Ridge.png";
            tInfo.Nogging.ResourceImage = "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Noging.png";
            tInfo.Nogging2.ResourceImage = "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\ContinuousNoging.png";
            tInfo.VerticalNogging.ResourceImage = "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\ContinuousNoging.png";
            tInfo.Brace.ResourceImage = "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Bracing.png";
            tInfo.HorAdditionalElements.ResourceImage = "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\AddHor.png";
            tInfo.VerAdditionalElements.ResourceImage = "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\AddVer.png";
            tInfo.CutOpenings.ResourceImage = "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\CutOpenings.png";
            tInfo.DetailsOnHorElements.ResourceImage = "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\DetailsOnHorizontal.png";
            tInfo.DetailsOnStud.ResourceImage = "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\DetailsOnHorizontal.png";
            tInfo.VertHolesElements.ResourceImage = "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\VerticalHoles.png";

            // CommonSettings gets "RoofWallFrame" directly rather than through the prefix loop
            // below.
            tInfo.CommonSettings.PreviewResourceImage = "RoofWallFrame";
            tInfo.VerAdditionalElements.DisplayName = FramingLocalizationUtils.GetString("globalCaptionAdditionalStud", "");
            tInfo.DetailsOnStud.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnStudFloor", "");
            tInfo.DetailsOnHorElements.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnHorizontalFloor", "");
            tInfo.CutOpenings.DisplayName = FramingLocalizationUtils.GetString("tabHorizontalServiceHolesFloor", "");
            tInfo.VertHolesElements.DisplayName = FramingLocalizationUtils.GetString("tabVerticalServiceHolesFloor", "");

            tInfo.WindowFraming.IsVisible = true;
            tInfo.DoorFraming.IsVisible = false;
            tInfo.Ridge.IsVisible = true;

            tInfo.LConnection.IsVisible = false;
            tInfo.TConnection.IsVisible = false;
            tInfo.VConnection.IsVisible = false;

            // Ridge uses the same floor ridge caption as the floor set.
            tInfo.Ridge.DisplayName = FramingLocalizationUtils.GetString("globalCaptionRidgeStudFloor", "");

            // Gives, for example, "RoofOpeningFrame" for the window node and "RoofNogging" for
            // Nogging.
            string frameHostName = "Roof";
            tInfo.WallFraming.PreviewResourceImage = frameHostName + tInfo.WallFraming.PreviewResourceImage;
            tInfo.WindowFraming.PreviewResourceImage = frameHostName + tInfo.WindowFraming.PreviewResourceImage;
            tInfo.DoorFraming.PreviewResourceImage = frameHostName + tInfo.DoorFraming.PreviewResourceImage;
            tInfo.OpeningFraming.PreviewResourceImage = frameHostName + tInfo.OpeningFraming.PreviewResourceImage;
            tInfo.LConnection.PreviewResourceImage = frameHostName + tInfo.LConnection.PreviewResourceImage;
            tInfo.TConnection.PreviewResourceImage = frameHostName + tInfo.TConnection.PreviewResourceImage;
            tInfo.FConnection.PreviewResourceImage = frameHostName + tInfo.FConnection.PreviewResourceImage;
            tInfo.VConnection.PreviewResourceImage = frameHostName + tInfo.VConnection.PreviewResourceImage;
            tInfo.Ridge.PreviewResourceImage = frameHostName + tInfo.Ridge.PreviewResourceImage;
            tInfo.Nogging.PreviewResourceImage = frameHostName + tInfo.Nogging.PreviewResourceImage;
            tInfo.Nogging2.PreviewResourceImage = frameHostName + tInfo.Nogging2.PreviewResourceImage;
            tInfo.VerticalNogging.PreviewResourceImage = frameHostName + tInfo.VerticalNogging.PreviewResourceImage;
            tInfo.Brace.PreviewResourceImage = tInfo.Brace.PreviewResourceImage;

            return tInfo;
        }

        /// <summary>
        /// Builds the wood log tree on a wall base. It uses Log folder images, "LogOpeningFrame"
        /// preview keys for most nodes, and shows the connection nodes while hiding brace, ridge
        /// and the hole and detail nodes. GetSidingInfo starts from this result.
        /// </summary>
        public static TreeNodesInfoVM GetLogInfo(FrameHostType ft)
        {
            // The host-type constructor with WallFrame skips the floor and roof branch, and the
            // default Wood material skips the steel branch. This leaves the parameterless defaults
            // with Ft set to WallFrame, whatever ft is passed in.
            var tInfo = new TreeNodesInfoVM(FrameHostType.WallFrame);
            // GetPreviewImage turns WoodLog into the "Log" prefix.
            tInfo.Ct = ConfigurationType.WoodLog;

            tInfo.CommonSettings.ResourceImage = "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Common_Settings.png";
            // Log previews are written as whole keys, not prefixed. A maintainer adding a node
            // here must set its full key.
            tInfo.CommonSettings.PreviewResourceImage = "LogWallFrame";
            tInfo.WallFraming.ResourceImage = "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Wall_Framing.png";
            tInfo.WindowFraming.ResourceImage = "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Window_Framing.png";
            tInfo.WindowFraming.PreviewResourceImage = "LogOpeningFrame";
            tInfo.DoorFraming.ResourceImage = "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Door_Framing.png";
            tInfo.DoorFraming.PreviewResourceImage = "LogOpeningFrame";
            tInfo.OpeningFraming.ResourceImage = "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Opening_Framing.png";
            tInfo.OpeningFraming.PreviewResourceImage = "LogOpeningFrame";
            tInfo.LConnection.ResourceImage = "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\L_Connections.png";
            tInfo.TConnection.ResourceImage = "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\T_Connections.png";
            tInfo.FConnection.ResourceImage = "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Free_End_Connection.png";
            tInfo.VConnection.ResourceImage = "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\V_Connections.png";
            tInfo.Ridge.ResourceImage = "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Ridge.png";
            tInfo.Nogging.PreviewResourceImage = "LogOpeningFrame";
            tInfo.Nogging.ResourceImage = "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Noging.png";
            tInfo.Nogging2.PreviewResourceImage = "LogOpeningFrame";
            tInfo.Nogging2.ResourceImage = "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Noging.png";
            tInfo.VerticalNogging.PreviewResourceImage = "LogOpeningFrame";
            tInfo.VerticalNogging.ResourceImage = "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\SecondaryNoging.png";

            // A literal caption that is not looked up through FramingLocalizationUtils.
            // GetSidingInfo replaces it with a localized one.
            tInfo.Nogging.DisplayName = "Wood Log";
            tInfo.Brace.ResourceImage = "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Bracing.png";
            // Brace and Ridge are hidden in log trees. GetSidingInfo later recomputes both through
            // the concrete-tool check.
            tInfo.Brace.IsVisible = false;
            tInfo.Ridge.IsVisible = false;

            // Turns on all four connection nodes, including FConnection, which the floor and roof
            // sets leave at their defaults.
            tInfo.LConnection.IsVisible = true;
            tInfo.TConnection.IsVisible = true;
            tInfo.VConnection.IsVisible = true;
            tInfo.FConnection.IsVisible = true;

            // Hides cut openings, stud details, vertical holes and horizontal details, and shows
            // both additional-element nodes.
            tInfo.CutOpenings.IsVisible = false;
            tInfo.HorAdditionalElements.IsVisible = true;
            tInfo.DetailsOnStud.IsVisible = false;
            tInfo.VerAdditionalElements.IsVisible = true;
            tInfo.VertHolesElements.IsVisible = false;
            tInfo.DetailsOnHorElements.IsVisible = false;

            // Replaces the "LogOpeningFrame" key set on the door node above. The later value is
            // the one callers see.
            tInfo.DoorFraming.PreviewResourceImage = "LogWallFraming_Bottom_Plate_Cut";
            tInfo.LConnection.PreviewResourceImage = "LogOpeningFrame";
            tInfo.TConnection.PreviewResourceImage = "LogOpeningFrame";
            tInfo.FConnection.PreviewResourceImage = "LogOpeningFrame";
            tInfo.VConnection.PreviewResourceImage = "LogOpeningFrame";

            // Replaces the Log image set above with the Noging.png image at the root of the Tree
            // folder. GetSidingInfo and its callers start from this value.
            tInfo.Nogging2.ResourceImage = "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";

            return tInfo;
        }

        /// <summary>
        /// Builds a nailer tree on a wall base with Nail folder images. The caller supplies the
        /// configuration type instead of it being fixed. Preview keys keep their initializer
        /// values, because only images, visibility and Ct are changed.
        /// </summary>
        public static TreeNodesInfoVM GetNailerInfo(FrameHostType ft, ConfigurationType cf)
        {
            // Like GetLogInfo, it always starts from a wall instance, whatever ft is passed in.
            var tInfo = new TreeNodesInfoVM(FrameHostType.WallFrame);
            // The configuration comes from the caller. GetPreviewImage therefore picks its prefix
            // from whatever type is passed here.
            tInfo.Ct = cf;

            tInfo.CommonSettings.ResourceImage = "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Common_Settings.png";
            // CommonSettings is the only node here whose preview key changes.
            tInfo.CommonSettings.PreviewResourceImage = "NailerWallFrame";
            tInfo.WallFraming.ResourceImage = "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Wall_Framing.png";
            tInfo.WindowFraming.ResourceImage = "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Window_Framing.png";
            tInfo.DoorFraming.ResourceImage = "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Door_Framing.png";
            tInfo.OpeningFraming.ResourceImage = "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Opening_Framing.png";
            tInfo.LConnection.ResourceImage = "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\L_Connections.png";
            tInfo.TConnection.ResourceImage = "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\T_Connections.png";
            tInfo.FConnection.ResourceImage = "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Free_End_Connection.png";
            tInfo.VConnection.ResourceImage = "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\V_Connections.png";
            tInfo.Ridge.ResourceImage = "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Ridge.png";
            tInfo.Nogging.ResourceImage = "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Noging.png";
            tInfo.Nogging2.ResourceImage = "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Noging.png";
            tInfo.VerticalNogging.ResourceImage = "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\SecondaryNoging.png";
            tInfo.Brace.ResourceImage = "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Bracing.png";

            // Brace is always hidden in nailer trees. Horizontal nogging visibility instead
            // depends on the concrete-tool check.
            tInfo.Brace.IsVisible = false;

            // The helper's answer comes only from global state. It is true unless the concrete
            // tool is active and the open-all flag is off.
            tInfo.Nogging.IsVisible = IsHorizontalNoggingVisible(tInfo.Ct);
            tInfo.Nogging2.IsVisible = true;
            tInfo.TConnection.IsVisible = false;
            tInfo.DetailsOnStud.IsVisible = false;
            tInfo.CutOpenings.IsVisible = false;
            tInfo.HorAdditionalElements.IsVisible = true;
            tInfo.VerAdditionalElements.IsVisible = true;
            tInfo.VertHolesElements.IsVisible = false;
            tInfo.DetailsOnHorElements.IsVisible = false;
            tInfo.TConnection.IsVisible = true;

            return tInfo;
        }

        /// <summary>
        /// Builds on the siding tree and then switches Ct to VerticalSiding. Most preview keys move
        /// to "VerticalSiding..." keys, and VerticalNogging and CommonSettings take the vertical
        /// nogging image. The siding factory's host-dependent branches have already run by the time
        /// these overrides apply.
        /// </summary>
        public static TreeNodesInfoVM GetVerticalSidingInfo(FrameHostType ft)
        {
            // GetSidingInfo in turn starts from GetLogInfo, so this tree inherits the log
            // defaults, then the siding overrides, then the ones below.
            var tInfo = GetSidingInfo(ft);
            // Set after GetSidingInfo has run its visibility helpers. Those helpers do not read
            // the type, so the later switch leaves visibility unchanged.
            tInfo.Ct = ConfigurationType.VerticalSiding;
            tInfo.CommonSettings.PreviewResourceImage = "VerticalSidingWallFrame";
            tInfo.OpeningFraming.PreviewResourceImage = "VerticalSidingOpeningFrame";
            tInfo.FConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            tInfo.LConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            tInfo.TConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";

            // GetPreviewImage uses the "VerticalSiding" prefix for this type. For a door bottom
            // plate cut it would build the same key shown here.
            tInfo.DoorFraming.PreviewResourceImage = "VerticalSidingWallFraming_Bottom_Plate_Cut";
            // For non-wall hosts this replaces the flooring image GetSidingInfo gave Nogging2 with
            // the root Tree image.
            tInfo.Nogging2.ResourceImage = "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";

            tInfo.Nogging.PreviewResourceImage = "LogOpeningFrame";
            tInfo.Nogging2.PreviewResourceImage = "LogOpeningFrame";

            // The next line overwrites this image, so VerticalNogging ends on VerticalNoging.png.
            // CommonSettings then reuses that same file.
            tInfo.VerticalNogging.ResourceImage = "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\Noging.png";
            tInfo.VerticalNogging.ResourceImage = "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\VerticalNoging.png";
            tInfo.CommonSettings.ResourceImage = "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\VerticalNoging.png";
            return tInfo;
        }
        /// <summary>
        /// Builds the siding tree from the log tree. For floor and roof hosts it switches to the
        /// matching "_Flooring" image folder, flooring captions and flooring visibility. For walls
        /// it keeps log-style previews and vertical siding images. Common tail steps then fix the
        /// cut-opening, ridge, brace and detail visibility for both cases.
        /// </summary>
        public static TreeNodesInfoVM GetSidingInfo(FrameHostType ft)
        {
            // The log factory always returns a wall-based instance, so Ft stays WallFrame here
            // even when ft is a floor or roof. Only the images and captions below reflect ft.
            var tInfo = GetLogInfo(ft);
            // Ct is set before the visibility helpers below run. Batten and vertical siding
            // callers overwrite it afterwards.
            tInfo.Ct = ConfigurationType.Siding;

            tInfo.CommonSettings.PreviewResourceImage = "SidingWallFrame";
            // This call passes "Horizontal Siding" as its second argument, where the other calls
            // in this file pass an empty string.
            tInfo.Nogging.DisplayName = FramingLocalizationUtils.GetString("enumFrameLayerTypeSiding", "Horizontal Siding");
            tInfo.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVerticalSiding", "");

            // Any non-wall host uses the "Floor" folder unless it is RoofFrame. For example, ft =
            // RoofFrame gives "...\Tree\Roof_Flooring\Common_Settings.png".
            if (ft != FrameHostType.WallFrame)
            {
                string hostFolder = "Floor";
                if (ft == FrameHostType.RoofFrame)
                    hostFolder = "Roof";

                // CommonSettings' preview key is set here and again at the end of this block, both
                // times to "FlooringWallFrame".
                tInfo.CommonSettings.ResourceImage = String.Format("pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{0}_Flooring\\Common_Settings.png", hostFolder);
                tInfo.CommonSettings.PreviewResourceImage = "FlooringWallFrame";

                tInfo.WallFraming.ResourceImage = String.Format("pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{0}_Flooring\\Wall_Framing.png", hostFolder);
                tInfo.WindowFraming.ResourceImage = String.Format("pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{0}_Flooring\\Window_Framing.png", hostFolder);
                tInfo.WindowFraming.PreviewResourceImage = "LogOpeningFrame";
                tInfo.DoorFraming.ResourceImage = String.Format("pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{0}_Flooring\\Door_Framing.png", hostFolder);
                tInfo.DoorFraming.PreviewResourceImage = "LogOpeningFrame";
                tInfo.OpeningFraming.ResourceImage = String.Format("pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{0}_Flooring\\Opening_Framing.png", hostFolder);
                tInfo.OpeningFraming.PreviewResourceImage = "LogOpeningFrame";
                tInfo.LConnection.ResourceImage = String.Format("pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{0}_Flooring\\L_Connections.png", hostFolder);
                tInfo.TConnection.ResourceImage = String.Format("pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{0}_Flooring\\T_Connections.png", hostFolder);
                tInfo.FConnection.ResourceImage = String.Format("pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{0}_Flooring\\Free_End_Connection.png", hostFolder);
                tInfo.VConnection.ResourceImage = String.Format("pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{0}_Flooring\\V_Connections.png", hostFolder);
                tInfo.Ridge.ResourceImage = String.Format("pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{0}_Flooring\\Ridge.png", hostFolder);
                tInfo.Nogging.PreviewResourceImage = "LogOpeningFrame";
                // Nogging and Nogging2 both show the folder's Common_Settings image, while
                // VerticalNogging gets the FLFlooring image.
                tInfo.Nogging.ResourceImage = String.Format("pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{0}_Flooring\\Common_Settings.png", hostFolder);
                tInfo.Nogging2.PreviewResourceImage = "LogOpeningFrame";
                tInfo.Nogging2.ResourceImage = String.Format("pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{0}_Flooring\\Common_Settings.png", hostFolder);
                tInfo.VerticalNogging.PreviewResourceImage = "LogOpeningFrame";
                tInfo.VerticalNogging.ResourceImage = String.Format("pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{0}_Flooring\\FLFlooring.png", hostFolder);
                // A literal, non-localized caption for the second nogging node in flooring trees.
                tInfo.Nogging2.DisplayName = "Flooring";
                tInfo.Brace.ResourceImage = String.Format("pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{0}_Flooring\\Bracing.png", hostFolder);
                tInfo.CommonSettings.PreviewResourceImage = "FlooringWallFrame";

                tInfo.WallFraming.IsVisible = true;
                tInfo.WindowFraming.IsVisible = true;
                tInfo.DoorFraming.IsVisible = false;

                tInfo.LConnection.IsVisible = false;
                tInfo.FConnection.IsVisible = true;
                // Ridge visibility here is recomputed after the branch by the same helper, so the
                // common tail value is the one that stays.
                tInfo.Ridge.IsVisible = IsRidgeVisible(tInfo.Ct);
                tInfo.VConnection.IsVisible = false;
                tInfo.TConnection.IsVisible = false;

                tInfo.Nogging2.IsVisible = true;
                tInfo.Brace.IsVisible = false;
                tInfo.VerticalNogging.IsVisible = true;
                tInfo.Nogging.IsVisible = IsHorizontalNoggingVisible(tInfo.Ct);
                // Renames the vertical and horizontal nogging nodes to the longitudinal and
                // transverse flooring captions. This overrides the siding captions set above.
                tInfo.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("glocalCaptionLongitudinalFlooring", "");
                tInfo.Nogging.DisplayName = FramingLocalizationUtils.GetString("glocalCaptionTransverseFlooring", "");
                // These three nodes use the plain "{0}Frame" folder, not "_Flooring". For a roof
                // that is "...\Tree\RoofFrame\AddVer.png", the same file GetRoofInfo uses.
                tInfo.VerAdditionalElements.ResourceImage = String.Format("pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{0}Frame\\AddVer.png", hostFolder);
                tInfo.HorAdditionalElements.ResourceImage = String.Format("pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{0}Frame\\AddHor.png", hostFolder);
                tInfo.CutOpenings.ResourceImage = String.Format("pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{0}Frame\\CutOpenings.png", hostFolder);
            }
            else
            {
                // Wall siding: VerticalNogging gets a vertical siding preview, Nogging2 gets the
                // "NoggingNotAlternating" preview, and the connection nodes keep log-style
                // previews and stay visible.
                tInfo.VerticalNogging.PreviewResourceImage = "VerticalSidingOpeningFrame";
                tInfo.VerticalNogging.ResourceImage = "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\Noging.png";

                tInfo.Nogging2.PreviewResourceImage = "NoggingNotAlternating";
                tInfo.Nogging2.ResourceImage = "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
                // The second VerticalNogging image assignment in this branch wins, leaving the
                // VerticalNoging.png file.
                tInfo.VerticalNogging.ResourceImage = "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\VerticalNoging.png";

                tInfo.DoorFraming.PreviewResourceImage = "LogWallFraming_Bottom_Plate_Cut";
                tInfo.LConnection.PreviewResourceImage = "LogOpeningFrame";
                tInfo.TConnection.PreviewResourceImage = "LogOpeningFrame";
                tInfo.FConnection.PreviewResourceImage = "LogOpeningFrame";
                tInfo.VConnection.PreviewResourceImage = "LogOpeningFrame";

                tInfo.LConnection.IsVisible = true;
                tInfo.FConnection.IsVisible = true;
                tInfo.Ridge.IsVisible = IsRidgeVisible(tInfo.Ct);
                tInfo.TConnection.IsVisible = true;
            }
            // Shown for both floor and wall siding, reversing the log tree's hidden state.
            tInfo.CutOpenings.IsVisible = true;

            // Applies the concrete-tool rule again after either branch. A concrete tool hides
            // ridge and brace unless the open-all setting is on.
            tInfo.Ridge.IsVisible = IsRidgeVisible(tInfo.Ct);
            tInfo.HorAdditionalElements.IsVisible = true;
            tInfo.VerAdditionalElements.IsVisible = true;
            // Brace was hidden by the log tree and, for non-wall hosts, by the branch above. This
            // line makes it follow the concrete-tool check in both cases.
            tInfo.Brace.IsVisible = IsBraceVisible(tInfo.Ct);
            tInfo.DetailsOnStud.IsVisible = false;
            tInfo.VertHolesElements.IsVisible = false;
            tInfo.DetailsOnHorElements.IsVisible = false;

            return tInfo;
        }
        /// <summary>
        /// Returns the shared concrete-tool answer. The configuration argument does not change the
        /// result.
        /// </summary>
        private static bool IsRidgeVisible(ConfigurationType ct)
        {
            return IsConcreteVisible();
        }

        /// <summary>
        /// Same rule as ridge visibility: brace nodes follow IsConcreteVisible alone.
        /// </summary>
        private static bool IsBraceVisible(ConfigurationType ct)
        {
            return IsConcreteVisible();
        }

        /// <summary>
        /// Same rule again for the first nogging node, used by the nailer and flooring factories.
        /// </summary>
        private static bool IsHorizontalNoggingVisible(ConfigurationType ct)
        {
            return IsConcreteVisible();
        }

        /// <summary>
        /// Public so other code can apply the same rule. The result comes from GLOBAL_STATE and
        /// GLOBAL_SETTINGS at call time, not from any instance.
        /// </summary>
        public static bool IsConcreteVisible()
        {
            // True unless the concrete tool is active. Even with the concrete tool,
            // GLOBAL_SETTINGS.OPEN_ALL_TREE turns the result back to true, so all such nodes are
            // shown.
            return !GLOBAL_STATE.IsConcreteTool() || GLOBAL_SETTINGS.OPEN_ALL_TREE;
        }

        /// <summary>
        /// Builds the batten tree from the siding tree. It gives every opening, nogging and
        /// connection node the "BattenOpeningFrame" preview. Floor and roof hosts then get
        /// "_Batten" folder images and a "Horizontal Nailer" caption. Walls get horizontal nailer
        /// images and localized nailer captions. Both cases end with the vertical nogging caption.
        /// </summary>
        public static TreeNodesInfoVM GetBattenInfo(FrameHostType ft)
        {
            var tInfo = GetSidingInfo(ft);
            // GetPreviewImage maps this type to the "Horizontal Nailer" prefix. For example,
            // TopStud on any tag gives "Horizontal NailerWallFraming_Top_Plate".
            tInfo.Ct = ConfigurationType.Batting;
            tInfo.CommonSettings.PreviewResourceImage = "SidingWallFrame";
            // A literal caption that both branches below replace, with another literal for floor
            // and roof or a localized string for walls.
            tInfo.Nogging.DisplayName = "Horizontal Siding";

            // These preview keys are written before the host branch. Only the non-wall branch
            // changes some of them again, to "BattenFreeEnd".
            tInfo.WindowFraming.PreviewResourceImage = "BattenOpeningFrame";
            tInfo.DoorFraming.PreviewResourceImage = "BattenOpeningFrame";
            tInfo.OpeningFraming.PreviewResourceImage = "BattenOpeningFrame";
            tInfo.Nogging.PreviewResourceImage = "BattenOpeningFrame";
            tInfo.Nogging2.PreviewResourceImage = "BattenOpeningFrame";
            tInfo.VerticalNogging.PreviewResourceImage = "BattenOpeningFrame";
            tInfo.LConnection.PreviewResourceImage = "BattenOpeningFrame";
            tInfo.TConnection.PreviewResourceImage = "BattenOpeningFrame";
            tInfo.FConnection.PreviewResourceImage = "BattenOpeningFrame";
            tInfo.VConnection.PreviewResourceImage = "BattenOpeningFrame";

            // Any non-wall host uses the "Floor" folder unless it is RoofFrame, so a roof batten
            // tree reads from "...\Tree\Roof_Batten\...".
            if (ft != FrameHostType.WallFrame)
            {
                string hostFolder = "Floor";
                if (ft == FrameHostType.RoofFrame)
                    hostFolder = "Roof";

                // Every image comes from the "_Batten" folder except VerticalNogging, which comes
                // from the plain host frame folder.
                tInfo.CommonSettings.ResourceImage = String.Format("pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{0}_Batten\\Common_Settings.png", hostFolder);
                tInfo.WallFraming.ResourceImage = String.Format("pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{0}_Batten\\Wall_Framing.png", hostFolder);
                tInfo.WindowFraming.ResourceImage = String.Format("pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{0}_Batten\\Window_Framing.png", hostFolder);
                tInfo.DoorFraming.ResourceImage = String.Format("pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{0}_Batten\\Door_Framing.png", hostFolder);
                tInfo.OpeningFraming.ResourceImage = String.Format("pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{0}_Batten\\Opening_Framing.png", hostFolder);
                tInfo.LConnection.ResourceImage = String.Format("pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{0}_Batten\\L_Connections.png", hostFolder);
                tInfo.TConnection.ResourceImage = String.Format("pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{0}_Batten\\T_Connections.png", hostFolder);
                tInfo.FConnection.ResourceImage = String.Format("pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{0}_Batten\\Free_End_Connection.png", hostFolder);
                tInfo.VConnection.ResourceImage = String.Format("pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{0}_Batten\\V_Connections.png", hostFolder);
                tInfo.Ridge.ResourceImage = String.Format("pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{0}_Batten\\Ridge.png", hostFolder);
                tInfo.Nogging.ResourceImage = String.Format("pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{0}_Batten\\Noging.png", hostFolder);
                tInfo.Nogging2.ResourceImage = String.Format("pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{0}_Batten\\Noging.png", hostFolder);
                tInfo.VerticalNogging.ResourceImage = String.Format("pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{0}Frame\\ContinuousNoging.png", hostFolder);
                tInfo.Brace.ResourceImage = String.Format("pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{0}_Batten\\Bracing.png", hostFolder);


                tInfo.CommonSettings.PreviewResourceImage = "BattenWallFrame";
                // A literal caption for floor and roof battens, unlike the localized one used for
                // walls.
                tInfo.Nogging.DisplayName = "Horizontal Nailer";

                // VConnection keeps the "BattenOpeningFrame" preview, while L, T and F switch to
                // the free-end key.
                tInfo.LConnection.PreviewResourceImage = "BattenFreeEnd";
                tInfo.TConnection.PreviewResourceImage = "BattenFreeEnd";
                tInfo.FConnection.PreviewResourceImage = "BattenFreeEnd";

                tInfo.WallFraming.IsVisible = true;
                tInfo.LConnection.IsVisible = false;
                tInfo.FConnection.IsVisible = true;
                tInfo.Ridge.IsVisible = IsRidgeVisible(tInfo.Ct);
                tInfo.TConnection.IsVisible = false;
                // Floor and roof batten trees hide the second nogging node, which the siding
                // flooring branch had shown.
                tInfo.Nogging2.IsVisible = false;
                tInfo.VerticalNogging.IsVisible = true;
            }
            else
            {
                // Wall battens reuse the log vertical nogging image.
                tInfo.VerticalNogging.ResourceImage = "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\SecondaryNoging.png";

                // Both nogging nodes get localized nailer captions for walls.
                tInfo.Nogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionHorizontalNailer", "");
                tInfo.Nogging2.DisplayName = FramingLocalizationUtils.GetString("globalCaptionHorizontalNailer2", "");

                tInfo.Nogging.ResourceImage = "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
                // Overwrites the root image assigned on the previous line, so Nogging ends on
                // HorizontalNailer\Noging.png. CommonSettings uses the same file.
                tInfo.Nogging.ResourceImage = "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\HorizontalNailer\\Noging.png";
                tInfo.CommonSettings.ResourceImage = "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\HorizontalNailer\\Noging.png";

                tInfo.Nogging2.ResourceImage = "pack://application:,,,/EvnoTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";


                // Set after the pre-branch "SidingWallFrame" key, which it replaces for walls.
                tInfo.CommonSettings.PreviewResourceImage = "HorizontalNailerWallFrame";

                tInfo.LConnection.IsVisible = true;
                tInfo.FConnection.IsVisible = true;
                tInfo.Ridge.IsVisible = IsRidgeVisible(tInfo.Ct);
            }

            // Runs for both branches and replaces any caption the siding or flooring steps gave
            // VerticalNogging.
            tInfo.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVerticalNoggingTree", "");

            return tInfo;
        }


        /// <summary>
        /// Copies this set into another instance: Ct, Ft and every node reference, so both
        /// instances share the same node objects from then on. A null target is ignored. The
        /// host-type constructor uses this to adopt the floor or roof set.
        /// </summary>
        public void SetTo(TreeNodesInfoVM TreeInfo)
        {
            if (TreeInfo != null)
            {
                // Ct and Ft are copied with the nodes, so the target also reports this set's
                // configuration and host.
                TreeInfo.Ct = this.Ct;
                TreeInfo.Ft = Ft;

                // Reference copies. The target's own initializer-built nodes are dropped, and
                // later edits through either instance reach the same nodes.
                TreeInfo.CommonSettings = CommonSettings;
                TreeInfo.WallFraming = WallFraming;
                TreeInfo.WindowFraming = WindowFraming;
                TreeInfo.DoorFraming = DoorFraming;
                TreeInfo.OpeningFraming = OpeningFraming;
                TreeInfo.LConnection = LConnection;
                TreeInfo.TConnection = TConnection;
                TreeInfo.FConnection = FConnection;
                TreeInfo.VConnection = VConnection;
                TreeInfo.Ridge = Ridge;
                TreeInfo.Nogging = Nogging;
                TreeInfo.Nogging2 = Nogging2;
                TreeInfo.VerticalNogging = VerticalNogging;
                TreeInfo.Brace = Brace;

                TreeInfo.CutOpenings = CutOpenings;
                TreeInfo.HorAdditionalElements = HorAdditionalElements;
                TreeInfo.VerAdditionalElements = VerAdditionalElements;

                TreeInfo.VertHolesElements = VertHolesElements;
                TreeInfo.DetailsOnHorElements = DetailsOnHorElements;
                TreeInfo.DetailsOnStud = DetailsOnStud;

            }

        }

        /// <summary>
        /// Pushes caption, image and visibility from each node onto the live tab whose TAG matches
        /// a fixed string. Each lookup has its own try block, so a failure on one tab does not stop
        /// the rest. When no tab has a given tag, FirstOrDefault yields null and the helper skips
        /// it. When several tabs share a tag, only the first is updated.
        /// </summary>
        internal void SetTo(ObservableCollectionEx<NameIRuleParameterProviderExtended> TreeTabs)
        {
            try
            {
                // If TreeTabs is null, each FirstOrDefault call throws and the empty catch
                // swallows it, so nothing is updated.
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "CommonSettings"), CommonSettings);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "WallFraming"), WallFraming);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "WindowFraming"), WindowFraming);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DoorFraming"), DoorFraming);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "OpeningFraming"), OpeningFraming);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "LConnection"), LConnection);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "TConnection"), TConnection);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "FConnection"), FConnection);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VConnection"), VConnection);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Ridge"), Ridge);
            }
            catch { }
            try
            {
                // Nogging is written to two tabs: the "Nogging" tab here and the "Bridging" tab
                // below.
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Nogging"), Nogging);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Nogging2"), Nogging2);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerticalNogging"), VerticalNogging);
            }
            catch { }
            try
            {
                // Bridging tabs take their look from Nogging and Nogging2. A tree can therefore
                // have either tag name and still get the same node values.
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Bridging"), Nogging);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Bridging2"), Nogging2);
            }
            catch { }

            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "CutOpenings"), CutOpenings);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Brace"), Brace);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "HorAdditionalElements"), HorAdditionalElements);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerAdditionalElements"), VerAdditionalElements);
            }
            catch { }
            try
            {
                // The tab tag "VerHoleElements" differs from the property name VertHolesElements.
                // This string must match the tag on the live tab.
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerHoleElements"), VertHolesElements);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DetailsOnHorElements"), DetailsOnHorElements);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DetailsOnStud"), DetailsOnStud);
            }
            catch { }

        }

        /// <summary>
        /// Writes one node's values onto one live tab. A null tab is skipped. A null node throws
        /// inside the try block and is swallowed, leaving the tab unchanged.
        /// </summary>
        private void SetTo(NameIRuleParameterProviderExtended realNode, TreeNodeInfoVM nodeInfo)
        {
            try
            {
                if (realNode != null)
                {
                    // The tab's Name comes from the node's DisplayName, and its ImageResourceName
                    // from the node's ResourceImage.
                    realNode.Name = nodeInfo.DisplayName;
                    realNode.ImageResourceName = nodeInfo.ResourceImage;

                    // Visibility is copied only when the open-all setting is off. With it on, each
                    // tab keeps whatever visibility it already had.
                    if (!GLOBAL_SETTINGS.OPEN_ALL_TREE)
                        realNode.IsVisible = nodeInfo.IsVisible;
                }
            }
            catch { }

        }

        /// <summary>
        /// Returns the preview key for a tab tag and stud type. The key is a prefix chosen from Ct
        /// (and Ft for wood) followed by a fixed suffix. When no stud case matches, it falls back
        /// to the window, door or opening node's own preview key.
        /// </summary>
        public string GetPreviewImage(string tag, StudType studType)
        {
            // An empty prefix is used for any configuration not listed below, including the nailer
            // types, and for wood on a wall.
            string pr = "";
            // VerticalSiding gives "VerticalSiding", Siding and WoodLog give "Log", and Batting
            // gives "Horizontal Nailer".
            switch (Ct)
            {
                case ConfigurationType.VerticalSiding:
                    pr = "VerticalSiding";
                    break;
                case ConfigurationType.Siding:
                case ConfigurationType.WoodLog:
                    pr = "Log";
                    break;
                case ConfigurationType.Batting:
                    pr = "Horizontal Nailer";
                    break;
                // Wood on any non-wall host, roof included, uses the "Floor" prefix. Wood on a
                // wall uses none.
                case ConfigurationType.Wood:
                    if (Ft != FrameHostType.WallFrame)
                        pr = "Floor";
                    break;
                default:
                    break;
            }
            // The try block covers node access such as WindowFraming being null. Any exception
            // there falls through to the opening preview below.
            try
            {
                // "OpeningFraming" and "WindowFraming" share the window keys. Any other tag, null
                // included, goes to the default branch.
                switch (tag)
                {
                    case "OpeningFraming":
                    case "WindowFraming":
                        // For example, Ct = WoodLog with KingStud gives
                        // "LogWindowFraming_King_Studs". Both header stud types map to the same
                        // header key.
                        switch (studType)
                        {
                            case StudType.HeaderStud:
                            case StudType.TopSupportHeaderStud:
                                return pr + "WindowFraming_Header";
                            case StudType.KingStud:
                                return pr + "WindowFraming_King_Studs";
                            case StudType.SillStud:
                                return pr + "WindowFraming_Sill";
                            case StudType.TrimmerStud:
                                return pr + "WindowFraming_Trimmer_Studs";
                            case StudType.TopTrimmerStud:
                                return pr + "WindowFraming_Top_Trimmer_Studs";
                            case StudType.BottomCripleStud:
                                return pr + "WindowFraming_Bottom_Cripple_Studs";
                            case StudType.TopCrippleStud:
                                return pr + "WindowFraming_Top_Cripple_Studs";
                            case StudType.BottomTrimmerStud:
                                return pr + "WindowFraming_Bottom_Trimmer_Studs";
                        }
                        // For stud types without a window key, the window node's preview is
                        // returned as stored, with no prefix added here.
                        return WindowFraming.PreviewResourceImage;
                    case "DoorFraming":
                        switch (studType)
                        {
                            case StudType.HeaderStud:
                            case StudType.TopSupportHeaderStud:
                                return pr + "DoorFraming_Header";
                            case StudType.KingStud:
                                return pr + "DoorFraming_King_Studs";
                            case StudType.SillStud:
                                // Door sills reuse the window sill key. Wood on a floor therefore
                                // gives "FloorWindowFraming_Sill".
                                return pr + "WindowFraming_Sill";
                            case StudType.TrimmerStud:
                                return pr + "DoorFraming_Trimmer_Studs";
                            case StudType.TopTrimmerStud:
                                return pr + "DoorFraming_Top_Trimmer_Studs";
                            case StudType.TopCrippleStud:
                                return pr + "DoorFraming_Top_Cripple_Studs";

                            // The bottom trimmer and bottom cripple types, and every unlisted
                            // type, fall back to the door node's stored preview.
                            case StudType.BottomTrimmerStud:
                            case StudType.BottomCripleStud:
                            default:
                                break;
                        }
                        return DoorFraming.PreviewResourceImage;
                    default:
                        // Non-opening tags use wall-framing keys by stud type, and plates are
                        // named by role rather than by tag.
                        switch (studType)
                        {
                            case StudType.TopStud:
                                return pr + "WallFraming_Top_Plate";
                            case StudType.BottomStud:
                                // For bottom plates the tag selects the variant.
                                // "Bottom_Plate_Cut" and "Bottom_Plate__Not_Cut" get their own
                                // keys, and any other tag gets the plain bottom plate key.
                                switch (tag)
                                {
                                    case "Bottom_Plate_Cut":
                                        return pr + "WallFraming_Bottom_Plate_Cut";
                                    case "Bottom_Plate__Not_Cut":
                                        return pr + "WallFraming_Bottom_Plate__Not_Cut";
                                    default:
                                        return pr + "WallFraming_Bottom_Plate";
                                }
                            // The tag itself becomes the suffix. Wood on a floor with tag
                            // "Nogging" gives "FloorNogging", which matches the prefixed key
                            // GetFloorInfo stores on that node.
                            case StudType.NoggingStud:
                                return pr + tag;
                            case StudType.VerticalStud:
                                return pr + "WallFraming_Vertical_Stud";
                            case StudType.WallEndFEnd:
                            default:
                                break;
                        }
                        // Free-end and unlisted stud types give the prefixed generic key. Wood on
                        // a floor yields "FloorOpeningFrame".
                        return pr + "OpeningFrame";
                }
            }
            catch { }
            // Reached only when the try block throws, because every branch above returns.
            return OpeningFraming.PreviewResourceImage;

        }

        /// <summary>
        /// Renames the rule entries inside each tab using stud-type names for the current
        /// configuration and material. It skips tabs whose tags are on the exclusion list and rules
        /// tagged as custom. Nested providers of double-tab opening rules are renamed too. Failures
        /// are swallowed per tab and per nested walk, so a bad entry leaves the others processed.
        /// </summary>
        public void SetTabNames(ObservableCollectionEx<NameIRuleParameterProviderExtended> treeTabs, StructuralMaterialType mt)
        {
            try
            {
                // A null collection does nothing. A null tab, or a tab with no rule provider, is
                // skipped.
                if (treeTabs != null)
                {
                    foreach (var treeTab in treeTabs)
                    {
                        try
                        {
                            if (treeTab?.RuleParamProvider != null)
                            {
                                // The detail, hole and additional-element tabs keep their rule
                                // names. This list uses the tab tags, for example
                                // "VerHoleElements", not the property names.
                                if (treeTab.TAG != "DetailsOnHorElements"
                                    && treeTab.TAG != "VerHoleElements"
                                    && treeTab.TAG != "DetailsOnStud"
                                    && treeTab.TAG != "AdditionalDetails"
                                    && treeTab.TAG != "HorAdditionalElements")
                                {
                                    foreach (var rule in treeTab.RuleParamProvider)
                                    {
                                        // Rules tagged "CustomDisplayName" are left alone
                                        // entirely, nested providers included.
                                        if (rule.TAG != "CustomDisplayName")
                                        {
                                            // These three custom tags keep their display names.
                                            // Their nested providers, if any, are still renamed by
                                            // the block below.
                                            if (rule.TAG != "CustomHeaderSill" && rule.TAG != "JoinedOpeningBottomTrimmer" && rule.TAG != "JoinedTrimmerCustomType")
                                            {
                                                // The rule's GroupName is the fallback, used when
                                                // the stud type is INVALID or no name is found.
                                                var nodeName = GetTabName(Ct, rule.TAG, rule.GroupName, rule.StudsType, mt);

                                                // Nogging rules get the suffix returned for their
                                                // Index, and block rules get their own index string.
                                                // For a base name N and suffix S, the display name
                                                // is "NS".
                                                if (rule is NoggingInfoVM nvm)
                                                    rule.DisplayName = nodeName + NoggingInfoVM.GetRomanNumberFromIndexSkipFirst(nvm.Index);
                                                else if (rule is NoggingBlockVm nvm2)
                                                    rule.DisplayName = nodeName + nvm2.GetIndexString();
                                                else
                                                    rule.DisplayName = nodeName;
                                            }

                                            // Double-tab opening rules hold further providers
                                            // inside parameter values. Only values that are
                                            // ObservableCollectionEx of
                                            // IRuleParameterExtendedProvider are walked.
                                            if (rule is DoubleTabOpeningRuleParameterProviderBase openingProvider)
                                            {
                                                try
                                                {
                                                    foreach (var param in openingProvider.RuleParameters)
                                                    {
                                                       if(param.ValueObject is ObservableCollectionEx<IRuleParameterExtendedProvider> ex)
                                                        {
                                                            foreach(var prov in ex)
                                                            {
                                                                // Nested entries skip nulls and the two custom tags.
                                                                // They are named with the same base-name and suffix
                                                                // rules as top-level entries.
                                                                if (prov != null && prov.TAG != "CustomHeaderSill" && prov.TAG != "CustomDisplayName")
                                                                {
                                                                    var nodeName2 = GetTabName(Ct, prov.TAG, prov.GroupName, prov.StudsType, mt);

                                                                    if (prov is NoggingInfoVM nvm2)
                                                                        prov.DisplayName = nodeName2 + NoggingInfoVM.GetRomanNumberFromIndexSkipFirst(nvm2.Index);
                                                                    else if (prov is NoggingBlockVm nvm3)
                                                                        prov.DisplayName = nodeName2 + nvm3.GetIndexString();
                                                                    else
                                                                        prov.DisplayName = nodeName2;
                                                                }

                                                            }
                                                        }

                                                    }
                                                }
                                                catch { }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        catch
                        {

                        }
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Returns the stud-type name for the configuration, material and tab tag, or defaultValue
        /// when the stud type is INVALID, the lookup yields null or whitespace, or the lookup
        /// throws.
        /// </summary>
        private string GetTabName(ConfigurationType ct, string tabTag, string defaultValue, StudType st, StructuralMaterialType mt)
        {
            try
            {
                // INVALID skips the lookup, so entries without a real stud type always show their
                // group name.
                if (st != StudType.INVALID)
                {
                    var jObj = StudTypeUtilities.GetEnumName(st, ct, mt, tabTag);
                    // Whitespace-only names count as missing, so a blank lookup result never
                    // replaces the group name.
                    if (!String.IsNullOrWhiteSpace(jObj))
                    {
                        return jObj;
                    }
                }
            }
            catch { }

            // Also the result after any exception from the lookup.
            return defaultValue;
        }
    }
}
