namespace MAESTROrmanager.Properties {
    internal partial class Resources {

        internal static System.Drawing.Bitmap _45_degree_bend_duct_8 {
            get {
                object obj = ResourceManager.GetObject("45_degree_bend_duct_8", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _45_degree_bend_segmented_1 {
            get {
                object obj = ResourceManager.GetObject("45_degree_bend_segmented_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _45_degree_bend_segmented_2 {
            get {
                object obj = ResourceManager.GetObject("45_degree_bend_segmented_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _45_degree_bend_segmented_3 {
            get {
                object obj = ResourceManager.GetObject("45_degree_bend_segmented_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _45_degree_bend_segmented_4 {
            get {
                object obj = ResourceManager.GetObject("45_degree_bend_segmented_4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _45_degree_bend_segmented_5 {
            get {
                object obj = ResourceManager.GetObject("45_degree_bend_segmented_5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _45_degree_bend_segmented_6 {
            get {
                object obj = ResourceManager.GetObject("45_degree_bend_segmented_6", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _45_degree_bend_segmented_7 {
            get {
                object obj = ResourceManager.GetObject("45_degree_bend_segmented_7", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _45_degree_bend_segmented_8 {
            get {
                object obj = ResourceManager.GetObject("45_degree_bend_segmented_8", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _45_degree_curve_1 {
            get {
                object obj = ResourceManager.GetObject("45_degree_curve_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _45_degree_curve_2 {
            get {
                object obj = ResourceManager.GetObject("45_degree_curve_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _45_degree_curve_3 {
            get {
                object obj = ResourceManager.GetObject("45_degree_curve_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _45_degree_curve_4 {
            get {
                object obj = ResourceManager.GetObject("45_degree_curve_4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _45_degree_curve_5 {
            get {
                object obj = ResourceManager.GetObject("45_degree_curve_5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _45_degree_curve_6 {
            get {
                object obj = ResourceManager.GetObject("45_degree_curve_6", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _45_degree_curve_7 {
            get {
                object obj = ResourceManager.GetObject("45_degree_curve_7", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _45_degree_curve_8 {
            get {
                object obj = ResourceManager.GetObject("45_degree_curve_8", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _45_degree_duct_joint {
            get {
                object obj = ResourceManager.GetObject("45_degree_duct_joint", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _45_degree_elbow {
            get {
                object obj = ResourceManager.GetObject("45_degree_elbow", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _45_degree_split_duct_1 {
            get {
                object obj = ResourceManager.GetObject("45_degree_split_duct_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _45_degree_split_duct_2 {
            get {
                object obj = ResourceManager.GetObject("45_degree_split_duct_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _45_degree_split_duct_3 {
            get {
                object obj = ResourceManager.GetObject("45_degree_split_duct_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _45_degree_split_duct_4 {
            get {
                object obj = ResourceManager.GetObject("45_degree_split_duct_4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _45_degree_split_duct_5 {
            get {
                object obj = ResourceManager.GetObject("45_degree_split_duct_5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _45_degree_split_duct_6 {
            get {
                object obj = ResourceManager.GetObject("45_degree_split_duct_6", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _45_degree_split_duct_7 {
            get {
                object obj = ResourceManager.GetObject("45_degree_split_duct_7", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _45_degree_split_duct_8 {
            get {
                object obj = ResourceManager.GetObject("45_degree_split_duct_8", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _45_degree_straight_short {
            get {
                object obj = ResourceManager.GetObject("45_degree_straight_short", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _5 {
            get {
                object obj = ResourceManager.GetObject("5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap _5_gallon_bucket {
            get {
                object obj = ResourceManager.GetObject("5_gallon_bucket", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _5_point_asterisk {
            get {
                object obj = ResourceManager.GetObject("5_point_asterisk", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _5_position_selector_switch {
            get {
                object obj = ResourceManager.GetObject("5_position_selector_switch", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _5_sided_polygon {
            get {
                object obj = ResourceManager.GetObject("5_sided_polygon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _6 {
            get {
                object obj = ResourceManager.GetObject("6", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _6_piece_135_degree_segmented_pipe {
            get {
                object obj = ResourceManager.GetObject("6_piece_135_degree_segmented_pipe", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _6_piece_45_degree_segmented_pipe {
            get {
                object obj = ResourceManager.GetObject("6_piece_45_degree_segmented_pipe", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _6_piece_horizontal_segmented_pipe {
            get {
                object obj = ResourceManager.GetObject("6_piece_horizontal_segmented_pipe", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _6_piece_vertical_segmented_pipe {
            get {
                object obj = ResourceManager.GetObject("6_piece_vertical_segmented_pipe", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _6_point_asterisk {
            get {
                object obj = ResourceManager.GetObject("6_point_asterisk", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _6_point_star {
            get {
                object obj = ResourceManager.GetObject("6_point_star", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _60_degree_angle_1 {
            get {
                object obj = ResourceManager.GetObject("60_degree_angle_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _60_degree_angle_2 {
            get {
                object obj = ResourceManager.GetObject("60_degree_angle_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _60_degree_angle_3 {
            get {
                object obj = ResourceManager.GetObject("60_degree_angle_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _60_degree_angle_4 {
            get {
                object obj = ResourceManager.GetObject("60_degree_angle_4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _60_degree_angle_5 {
            get {
                object obj = ResourceManager.GetObject("60_degree_angle_5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _60_degree_angle_6 {
            get {
                object obj = ResourceManager.GetObject("60_degree_angle_6", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _60_degree_angle_7 {
            get {
                object obj = ResourceManager.GetObject("60_degree_angle_7", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _60_degree_angle_8 {
            get {
                object obj = ResourceManager.GetObject("60_degree_angle_8", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _60_degree_straight_long {
            get {
                object obj = ResourceManager.GetObject("60_degree_straight_long", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _60_degree_straight_short {
            get {
                object obj = ResourceManager.GetObject("60_degree_straight_short", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _7 {
            get {
                object obj = ResourceManager.GetObject("7", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _7_point_asterisk {
            get {
                object obj = ResourceManager.GetObject("7_point_asterisk", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _7_point_star {
            get {
                object obj = ResourceManager.GetObject("7_point_star", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _8 {
            get {
                object obj = ResourceManager.GetObject("8", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _8_by_4_grid {
            get {
                object obj = ResourceManager.GetObject("8_by_4_grid", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _9 {
            get {
                object obj = ResourceManager.GetObject("9", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _90_degree_bend_1 {
            get {
                object obj = ResourceManager.GetObject("90_degree_bend_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _90_degree_bend_2 {
            get {
                object obj = ResourceManager.GetObject("90_degree_bend_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _90_degree_bend_3 {
            get {
                object obj = ResourceManager.GetObject("90_degree_bend_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _90_degree_bend_4 {
            get {
                object obj = ResourceManager.GetObject("90_degree_bend_4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _90_degree_bend_left_bottom_duct {
            get {
                object obj = ResourceManager.GetObject("90_degree_bend_left_bottom_duct", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _90_degree_bend_left_top_duct {
            get {
                object obj = ResourceManager.GetObject("90_degree_bend_left_top_duct", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _90_degree_bend_right_bottom_duct {
            get {
                object obj = ResourceManager.GetObject("90_degree_bend_right_bottom_duct", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _90_degree_bend_right_top_duct {
            get {
                object obj = ResourceManager.GetObject("90_degree_bend_right_top_duct", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _90_degree_bend_segmented_1 {
            get {
                object obj = ResourceManager.GetObject("90_degree_bend_segmented_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _90_degree_bend_segmented_2 {
            get {
                object obj = ResourceManager.GetObject("90_degree_bend_segmented_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _90_degree_bend_segmented_3 {
            get {
                object obj = ResourceManager.GetObject("90_degree_bend_segmented_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _90_degree_bend_segmented4 {
            get {
                object obj = ResourceManager.GetObject("90_degree_bend_segmented4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _90_degree_curve_1 {
            get {
                object obj = ResourceManager.GetObject("90_degree_curve_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _90_degree_curve_2 {
            get {
                object obj = ResourceManager.GetObject("90_degree_curve_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _90_degree_curve_3 {
            get {
                object obj = ResourceManager.GetObject("90_degree_curve_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _90_degree_curve_4 {
            get {
                object obj = ResourceManager.GetObject("90_degree_curve_4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _90_degree_curve_normal_1 {
            get {
                object obj = ResourceManager.GetObject("90_degree_curve_normal_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _90_degree_curve_normal_2 {
            get {
                object obj = ResourceManager.GetObject("90_degree_curve_normal_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _90_degree_curve_normal_3 {
            get {
                object obj = ResourceManager.GetObject("90_degree_curve_normal_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _90_degree_curve_normal_4 {
            get {
                object obj = ResourceManager.GetObject("90_degree_curve_normal_4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap a {
            get {
                object obj = ResourceManager.GetObject("a", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap a_bomb {
            get {
                object obj = ResourceManager.GetObject("a_bomb", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap a_duck {
            get {
                object obj = ResourceManager.GetObject("a_duck", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap absorber {
            get {
                object obj = ResourceManager.GetObject("absorber", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap absorption_chiller {
            get {
                object obj = ResourceManager.GetObject("absorption_chiller", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ac_drive_1 {
            get {
                object obj = ResourceManager.GetObject("ac_drive_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ac_drive_2 {
            get {
                object obj = ResourceManager.GetObject("ac_drive_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ac_drive_3 {
            get {
                object obj = ResourceManager.GetObject("ac_drive_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap accelerating_arrow_thick {
            get {
                object obj = ResourceManager.GetObject("accelerating_arrow_thick", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap accelerating_arrow_thin {
            get {
                object obj = ResourceManager.GetObject("accelerating_arrow_thin", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap accelerometer {
            get {
                object obj = ResourceManager.GetObject("accelerometer", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap access_icon {
            get {
                object obj = ResourceManager.GetObject("access_icon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap access_ladder {
            get {
                object obj = ResourceManager.GetObject("access_ladder", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ace_explorer {
            get {
                object obj = ResourceManager.GetObject("ace_explorer", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap action_icon {
            get {
                object obj = ResourceManager.GetObject("action_icon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap actuator {
            get {
                object obj = ResourceManager.GetObject("actuator", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap actuator_1 {
            get {
                object obj = ResourceManager.GetObject("actuator_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap actuator_2 {
            get {
                object obj = ResourceManager.GetObject("actuator_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap actuator_spring_ret_with_positioner {
            get {
                object obj = ResourceManager.GetObject("actuator_spring_ret_with_positioner", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap actuator_spring_return {
            get {
                object obj = ResourceManager.GetObject("actuator_spring_return", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap add {
            get {
                object obj = ResourceManager.GetObject("add", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap add_2 {
            get {
                object obj = ResourceManager.GetObject("add_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap additive_injection_system {
            get {
                object obj = ResourceManager.GetObject("additive_injection_system", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap adjustable_resistor {
            get {
                object obj = ResourceManager.GetObject("adjustable_resistor", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap adsorption_column {
            get {
                object obj = ResourceManager.GetObject("adsorption_column", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap adsorption_dryer {
            get {
                object obj = ResourceManager.GetObject("adsorption_dryer", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap advanced_classification_system {
            get {
                object obj = ResourceManager.GetObject("advanced_classification_system", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap aeration_basin_1 {
            get {
                object obj = ResourceManager.GetObject("aeration_basin_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap aeration_basin_2 {
            get {
                object obj = ResourceManager.GetObject("aeration_basin_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap aero_mechanical_conveyor_1 {
            get {
                object obj = ResourceManager.GetObject("aero_mechanical_conveyor_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap aero_mechanical_conveyor_10 {
            get {
                object obj = ResourceManager.GetObject("aero_mechanical_conveyor_10", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap aero_mechanical_conveyor_11 {
            get {
                object obj = ResourceManager.GetObject("aero_mechanical_conveyor_11", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap aero_mechanical_conveyor_12 {
            get {
                object obj = ResourceManager.GetObject("aero_mechanical_conveyor_12", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap aero_mechanical_conveyor_2 {
            get {
                object obj = ResourceManager.GetObject("aero_mechanical_conveyor_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap aero_mechanical_conveyor_3 {
            get {
                object obj = ResourceManager.GetObject("aero_mechanical_conveyor_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap aero_mechanical_conveyor_4 {
            get {
                object obj = ResourceManager.GetObject("aero_mechanical_conveyor_4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap aero_mechanical_conveyor_5 {
            get {
                object obj = ResourceManager.GetObject("aero_mechanical_conveyor_5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap aero_mechanical_conveyor_6 {
            get {
                object obj = ResourceManager.GetObject("aero_mechanical_conveyor_6", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap aero_mechanical_conveyor_7 {
            get {
                object obj = ResourceManager.GetObject("aero_mechanical_conveyor_7", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap aero_mechanical_conveyor_8 {
            get {
                object obj = ResourceManager.GetObject("aero_mechanical_conveyor_8", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap aero_mechanical_conveyor_9 {
            get {
                object obj = ResourceManager.GetObject("aero_mechanical_conveyor_9", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap aerobic_digester_1 {
            get {
                object obj = ResourceManager.GetObject("aerobic_digester_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap aerobic_digester_2 {
            get {
                object obj = ResourceManager.GetObject("aerobic_digester_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap aggregate_plant {
            get {
                object obj = ResourceManager.GetObject("aggregate_plant", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap agi_mixer {
            get {
                object obj = ResourceManager.GetObject("agi_mixer", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap agitated_batch_crystallizer {
            get {
                object obj = ResourceManager.GetObject("agitated_batch_crystallizer", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap agitator {
            get {
                object obj = ResourceManager.GetObject("agitator", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap agitator_blade {
            get {
                object obj = ResourceManager.GetObject("agitator_blade", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap air_blast_equipment {
            get {
                object obj = ResourceManager.GetObject("air_blast_equipment", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap air_capture_hood {
            get {
                object obj = ResourceManager.GetObject("air_capture_hood", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap air_cleaner {
            get {
                object obj = ResourceManager.GetObject("air_cleaner", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap air_compressor {
            get {
                object obj = ResourceManager.GetObject("air_compressor", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap air_compressor_1 {
            get {
                object obj = ResourceManager.GetObject("air_compressor_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap air_compressor_2 {
            get {
                object obj = ResourceManager.GetObject("air_compressor_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap air_compressor_3 {
            get {
                object obj = ResourceManager.GetObject("air_compressor_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap air_compressor_4 {
            get {
                object obj = ResourceManager.GetObject("air_compressor_4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap air_conditioner_1 {
            get {
                object obj = ResourceManager.GetObject("air_conditioner_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap air_conditioner_2 {
            get {
                object obj = ResourceManager.GetObject("air_conditioner_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap air_conditioner_3 {
            get {
                object obj = ResourceManager.GetObject("air_conditioner_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap air_conditioning_1 {
            get {
                object obj = ResourceManager.GetObject("air_conditioning_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap air_conditioning_10 {
            get {
                object obj = ResourceManager.GetObject("air_conditioning_10", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap air_conditioning_100 {
            get {
                object obj = ResourceManager.GetObject("air_conditioning_100", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap air_conditioning_101 {
            get {
                object obj = ResourceManager.GetObject("air_conditioning_101", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap air_conditioning_102 {
            get {
                object obj = ResourceManager.GetObject("air_conditioning_102", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap air_conditioning_103 {
            get {
                object obj = ResourceManager.GetObject("air_conditioning_103", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap air_conditioning_104 {
            get {
                object obj = ResourceManager.GetObject("air_conditioning_104", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap air_conditioning_105 {
            get {
                object obj = ResourceManager.GetObject("air_conditioning_105", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap air_conditioning_106 {
            get {
                object obj = ResourceManager.GetObject("air_conditioning_106", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap air_conditioning_107 {
            get {
                object obj = ResourceManager.GetObject("air_conditioning_107", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap air_conditioning_108 {
            get {
                object obj = ResourceManager.GetObject("air_conditioning_108", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap air_conditioning_109 {
            get {
                object obj = ResourceManager.GetObject("air_conditioning_109", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap air_conditioning_11 {
            get {
                object obj = ResourceManager.GetObject("air_conditioning_11", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap air_conditioning_110 {
            get {
                object obj = ResourceManager.GetObject("air_conditioning_110", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap air_conditioning_111 {
            get {
                object obj = ResourceManager.GetObject("air_conditioning_111", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap air_conditioning_112 {
            get {
                object obj = ResourceManager.GetObject("air_conditioning_112", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap air_conditioning_113 {
            get {
                object obj = ResourceManager.GetObject("air_conditioning_113", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap air_conditioning_114 {
            get {
                object obj = ResourceManager.GetObject("air_conditioning_114", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap air_conditioning_115 {
            get {
                object obj = ResourceManager.GetObject("air_conditioning_115", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap air_conditioning_116 {
            get {
                object obj = ResourceManager.GetObject("air_conditioning_116", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap air_conditioning_117 {
            get {
                object obj = ResourceManager.GetObject("air_conditioning_117", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
