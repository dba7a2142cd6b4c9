/*
 * Plain property-bag types that describe one portrait assessment. PortraitAssessmentResult groups
 * three sections: a Characteristics block of measured values, an IsoCompliance block of true/false
 * flags and a Features block of summary labels. None of the classes has behaviour, constructors or
 * validation, so every value is whatever the caller sets, and nested objects stay null until
 * assigned. Property names are lower snake_case with no mapping attributes, so a name-based
 * serializer binds each one by its own name, and renaming a property changes the key it reads or
 * writes.
 */
namespace PriteZo.Models
{
    /// <summary>
    /// Mixes raw image facts (is_color, and width and height as ints), nested coordinate objects
    /// and many double-valued measures. None of the doubles is range-checked here, so consumers
    /// cannot assume any bounds on them.
    /// </summary>
    public class Characteristics
    {
        public bool is_color { get; set; }
        public int width { get; set; }
        public int height { get; set; }
        /// <summary>
        /// right_eye, left_eye, face_center and ethnicity are reference types that stay null until
        /// assigned, so read them only after a null check.
        /// </summary>
        public RightEye right_eye { get; set; }
        public LeftEye left_eye { get; set; }
        public double eye_distance { get; set; }
        public FaceCenter face_center { get; set; }
        public int number_of_faces { get; set; }
        public double glasses { get; set; }
        public double right_eye_open { get; set; }
        public double left_eye_open { get; set; }
        public double right_eye_gaze_frontal { get; set; }
        public double left_eye_gaze_frontal { get; set; }
        public double right_eye_red { get; set; }
        public double left_eye_red { get; set; }
        public double right_eye_tinted { get; set; }
        public double left_eye_tinted { get; set; }
        public double exposure { get; set; }
        public double gray_scale_density { get; set; }
        public double natural_skin_color { get; set; }
        public double hotspots { get; set; }
        public double background_uniformity { get; set; }
        public double width_of_head { get; set; }
        public double length_of_head { get; set; }
        public double pose_angle_roll { get; set; }
        public double chin { get; set; }
        public double crown { get; set; }
        public double right_ear { get; set; }
        public double left_ear { get; set; }
        public double deviation_from_frontal_pose { get; set; }
        public double is_male { get; set; }
        /// <summary>
        /// age is an int here but a double in Features. Copying Features.age into this property
        /// needs an explicit cast, which truncates, so 41.9 becomes 41.
        /// </summary>
        public int age { get; set; }
        public double deviation_from_uniform_lighting { get; set; }
        public double sharpness { get; set; }
        public double mouth_closed { get; set; }
        public double face_mask_score { get; set; }
        public Ethnicity ethnicity { get; set; }
    }

    /// <summary>
    /// Holds one independent double per listed group; nothing here ties the three values to each
    /// other or to any total.
    /// </summary>
    public class Ethnicity
    {
        public double white { get; set; }
        public double black { get; set; }
        public double asian { get; set; }
    }

    public class FaceCenter
    {
        public double x { get; set; }
        public double y { get; set; }
    }
    /// <summary>
    /// Covers some of the same topics as Characteristics but as bools and strings. For example,
    /// ethnicity is a plain string here but an Ethnicity object there, so the two cannot be
    /// assigned across without conversion.
    /// </summary>
    public class Features
    {
        public bool under_18 { get; set; }
        public bool under_21 { get; set; }
        public double age { get; set; }
        public bool wears_face_mask { get; set; }
        public bool wear_glasses { get; set; }
        public string gender { get; set; }
        public string ethnicity { get; set; }
    }

    /// <summary>
    /// Every member is a bool, and many come as a plain flag paired with a _best_practice twin.
    /// is_compliant and is_best_practice are stored like the rest and are not computed from the
    /// other flags here, so they must be set separately.
    /// </summary>
    public class IsoCompliance
    {
        public bool only_one_face_visible { get; set; }
        public bool good_vertical_face_position { get; set; }
        public bool horizontally_centered_face { get; set; }
        public bool width_of_head { get; set; }
        public bool width_of_head_best_practice { get; set; }
        public bool length_of_head { get; set; }
        public bool length_of_head_best_practice { get; set; }
        public bool resolution { get; set; }
        public bool resolution_best_practice { get; set; }
        public bool image_width_to_height_best_practice { get; set; }
        public bool good_exposure { get; set; }
        public bool good_gray_scale_profile { get; set; }
        public bool has_natural_skin_colour { get; set; }
        public bool no_hot_spots { get; set; }
        public bool is_background_uniform_best_practice { get; set; }
        public bool is_frontal { get; set; }
        public bool is_frontal_best_practice { get; set; }
        public bool is_lighting_uniform { get; set; }
        public bool eyes_open_best_practice { get; set; }
        public bool eyes_gaze_frontal_best_practice { get; set; }
        public bool eyes_not_red_best_practice { get; set; }
        public bool no_tinted_glasses { get; set; }
        public bool is_sharp { get; set; }
        public bool mouth_closed_best_practice { get; set; }
        public bool is_compliant { get; set; }
        public bool is_best_practice { get; set; }
    }

    /// <summary>
    /// LeftEye and RightEye have the same shape but are separate types, so a value of one cannot be
    /// assigned to the other without copying x and y. They use double coordinates, unlike the
    /// same-named types in Solrotia.Cognitec.Core.Models, which use object.
    /// </summary>
    public class LeftEye
    {
        public double x { get; set; }
        public double y { get; set; }
    }

    public class RightEye
    {
        public double x { get; set; }
        public double y { get; set; }
    }

    /// <summary>
    /// Top-level container; each of its three sections defaults to null and is set independently of
    /// the others.
    /// </summary>
    public class PortraitAssessmentResult
    {
        public Characteristics characteristics { get; set; }
        public IsoCompliance iso_compliance { get; set; }
        public Features features { get; set; }
    }
}
