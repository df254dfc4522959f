/*
 * Holds inspector references to a tips object, a root object, a message label and a viewport, with
 * no behaviour of its own.
 */
using UnityEngine;

class ViewUI : MonoBehaviour {

    public GameObject tipsObj;
    public GameObject AllObj;
    public UILabel label_msg;

    public UIViewport viewPort;

}
