/*
 * Holds one serializable set of settings for floating combat numbers: font, label effect, optional
 * scale, alpha, offset, rotation and colour curves, a start velocity or random velocity range,
 * gravity and lifetime. The class only stores data, so HUDRoot's animationDefineList can keep
 * several presets.
 */
using UnityEngine;

// blood text  暴击、伤害、生命等数字信息的表现动画管理
// 动画分类 - 直线[速度]、曲线[抛物线、轨迹曲线]
// 组合 - 速度变化 
// 播放方式 - 开始速度、开始位置（数值变化时 会有段轨迹）



#region define
[System.Serializable]
public class HUDTextAnimationDefine
{
    public string description = "飄字运动曲线定义";

    public UILabel.Effect effect;

    public UIFont font;

    public bool scale;        //如果没有的话，startScale使用起来太麻烦，且要有默认值
    public Vector3 startScale = Vector3.one;
    /// <summary>
    /// Each curve defaults to a straight line from (0,0) to (1,1), so an untouched curve maps a
    /// normalised input straight through.
    /// </summary>
    public AnimationCurve scaleCurve = new AnimationCurve(new Keyframe(0, 0), new Keyframe(1, 1));

    public bool alphaChange;       //如果没有的话，startAlpha使用起来太麻烦，且要有默认值
    public float startAlpha = 1.0f;
    public AnimationCurve alphaCurve= new AnimationCurve(new Keyframe(0, 0), new Keyframe(1, 1));

    public bool followTarget;

    public bool offset;        //如果没有的话，startOffset使用起来太麻烦，且要有默认值
    public Vector3 startOffset = Vector3.zero;
    public AnimationCurve offsetX = new AnimationCurve(new Keyframe(0, 0), new Keyframe(1, 1));
    public AnimationCurve offsetY = new AnimationCurve(new Keyframe(0, 0), new Keyframe(1, 1));

    public bool rotate;
    public Vector3 startAngle = Vector3.zero;
    public AnimationCurve rotateX = new AnimationCurve(new Keyframe(0, 0), new Keyframe(1, 1));
    public AnimationCurve rotateY = new AnimationCurve(new Keyframe(0, 0), new Keyframe(1, 1));
    public AnimationCurve rotateZ = new AnimationCurve(new Keyframe(0, 0), new Keyframe(1, 1));

    //不过预制件可以添加各种字体的描述文件，比如描边，黑体等

    public bool changeColor;   //如果没有的话，startColor使用起来太麻烦，且要有默认值
    public Color startColor = Color.white;
    public AnimationCurve colorCurves = new AnimationCurve(new Keyframe(0, 0), new Keyframe(1, 1));  
    public Color endColor = Color.white;

    /// <summary>
    /// This flag goes with startVelocity, just as useRandomStartVelocity goes with the min/max pair
    /// below.
    /// </summary>
    public bool useVelocityType;
    public Vector2 startVelocity;

    public bool useRandomStartVelocity;
    /// <summary>
    /// minVelocity and maxVelocity hold the lower and upper ends of the random velocity, per axis.
    /// </summary>
    public Vector2 minVelocity;
    public Vector2 maxVelocity;

    /// <summary>
    /// The default of -10 is negative, so it pulls against a positive y velocity.
    /// </summary>
    public float gravity = -10;
    public float lifeTime;
}
#endregion
