/*
 * Shapes of a face-identification result. IdentifyReturnModel holds one ProcessedPortrait plus a
 * list of Match entries, and the portrait nests a Face with landmark points and a BoundingBox. The
 * landmark classes type x and y as object, so callers must test or convert the runtime type before
 * doing arithmetic, while Center uses double.
 */
using System.Collections.Generic;

namespace Solrotia.Cognitec.Core.Models
{
    public class RightEye
    {
        public object x { get; set; }
        public object y { get; set; }
    }

    public class NoseTip
    {
        public object x { get; set; }
        public object y { get; set; }
    }

    public class LeftEye
    {
        public object x { get; set; }
        public object y { get; set; }
    }

    public class Center
    {
        public double x { get; set; }
        public double y { get; set; }
    }

    public class BoundingBox
    {
        public double width { get; set; }
        public double height { get; set; }
        public double alpha { get; set; }
        public Center center { get; set; }
    }

    public class LeftMouthCorner
    {
        public object x { get; set; }
        public object y { get; set; }
    }

    public class RightMouthCorner
    {
        public object x { get; set; }
        public object y { get; set; }
    }

    public class Face
    {
        public RightEye right_eye { get; set; }
        public NoseTip nose_tip { get; set; }
        public LeftEye left_eye { get; set; }
        public string producer { get; set; }
        public BoundingBox bounding_box { get; set; }
        public double confidence { get; set; }
        public LeftMouthCorner left_mouth_corner { get; set; }
        public RightMouthCorner right_mouth_corner { get; set; }
    }

    public class ProcessedPortrait
    {
        public bool face_found { get; set; }
        public Face face { get; set; }
        /// <summary>
        /// rejection_reason is a List&lt;object&gt; that stays null, not empty, unless assigned, so
        /// check it before iterating.
        /// </summary>
        public List<object> rejection_reason { get; set; }
        public bool sample_rejected { get; set; }
    }

    public class Match
    {
        public double score { get; set; }
        /// <summary>
        /// rank is a string, so sorting matches by rank compares text and puts "10" before "2".
        /// Ordering by the double score, or parsing rank first, avoids that.
        /// </summary>
        public string rank { get; set; }
        public string case_id { get; set; }
    }

    public class IdentifyReturnModel 
    {
        public ProcessedPortrait processed_portrait { get; set; }
        public List<Match> matches { get; set; }
        
        
    }

 

    
}
