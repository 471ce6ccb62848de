/*
 * Orbits this object around root while A or D is held, with orbit speed and root's shader set from
 * a UI slider and dropdown. Start caches both UI components, which ChangeSpeed and ChangeShader
 * then read, so those handlers need Start to have run.
 */
using UnityEngine;
using UnityEngine.UI;

public class CameraMove : MonoBehaviour
 {
    private float Speed = 10f;
    public Transform root;
    public GameObject Slider;
    public GameObject Drop;

    public Shader Sh;
    public Shader Shader1;
    public Shader Shader2;
    public Shader Shader3;
    Slider Slid;
    Dropdown dropdown;
    // Start is called before the first frame update
    void Start()
    {
        Slid = Slider.GetComponent<Slider>();
        dropdown = Drop.GetComponent<Dropdown>();
        Sh=root.GetComponent<Renderer>().sharedMaterial.shader;
    }

    // Update is called once per frame
    void Update()
    {
        if (Input.GetKey(KeyCode.A))
        {
         
            this.gameObject.transform.RotateAround(root.position, Vector3.up, Speed * Time.deltaTime);
        }
        else if (Input.GetKey(KeyCode.D))
        {
            
            // Holding A wins over D. Speed is in degrees per second, so at 10 and 60 fps each
            // frame turns about 0.17 degrees.
            this.gameObject.transform.RotateAround(root.position, -Vector3.up, Speed * Time.deltaTime);
        }
        
    }
    public void ChangeSpeed()
   {
      Speed=Slid.value;
   }
   public void ChangeShader()
   {
     
      if(dropdown.value==0)
      {
        
         root.GetComponent<MeshRenderer>().material.shader=Shader1;
      }
       else if(dropdown.value==1)
      {
        
         root.GetComponent<MeshRenderer>().material.shader=Shader2;
      }
      else
      {
         // Any dropdown index other than 0 or 1 selects Shader3.
         root.GetComponent<MeshRenderer>().material.shader=Shader3;
      }
      Debug.Log(dropdown.value);
   }
}
