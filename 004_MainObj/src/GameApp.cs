/*
 * Provides a base class for a Unity game loop. OnUpdate polls the input manager and then advances
 * the engine by the frame's elapsed time, and OnGUI forwards to the engine's GUI pass. It also
 * holds a static instance accessor, touch handlers that log the event code and position, a
 * recursive file lister, and a helper that orbits a camera around the origin.
 */
using System;
using System.IO;
using UnityEngine;
using EngineX;
using InputManager;

namespace MainObj
{
    public abstract class GameApp
    {
        /// <summary>
        /// Static, so one value is shared across all subclasses; GetInstance returns null until
        /// something assigns it.
        /// </summary>
        protected static GameMainApp m_Instance;
        public static GameMainApp GetInstance() { return m_Instance; }
        public virtual void OnStart()
        {
         
        }
        private void getPath(string strPath, string strPattern)
        {
            if (strPath == null)
            {
                return;
            }
            // Matching files in this folder are logged before recursing, so output is depth-first
            // with parents first.
            String[] s = Directory.GetFiles(strPath, strPattern);
            foreach (var ss in s)
            {
                Debug.Log(ss);
            }
            // Only the subfolder listing is guarded; an exception there skips that branch's
            // subfolders instead of stopping the whole walk.
            try
            {
                String[] ss = Directory.GetDirectories(strPath);
                foreach (var item in ss)
                {
                    getPath(item, strPattern);
                }
            }
            catch (Exception)
            {
            }
        }

        private void TouchBeginHandler(InputManager.TouchEventArgs e)
        {
            Debug.Log(e.Code + e.PosX.ToString() + ":" + e.PosY.ToString());
        }

        private void TouchEndHandler(InputManager.TouchEventArgs e)
        {
            Debug.Log(e.Code + e.PosX.ToString() + ":" + e.PosY.ToString());
        }

        private void TouchMovedHandler(InputManager.TouchEventArgs e)
        {
            Debug.Log(e.Code + e.PosX.ToString() + ":" + e.PosY.ToString());
        }

        private void TouchLongPressHandler(InputManager.TouchEventArgs e)
        {
            Debug.Log(e.Code + e.PosX.ToString() + ":" + e.PosY.ToString());
        }

        public virtual void OnUpdate()
        {
            // Input is polled before the engine update, so the engine runs after this frame's
            // input pass.
            InputMgr.Instance().Run();
            EngineX.Engine.Instance().Update(Time.deltaTime);
               
        }

        public virtual void OnGUI()
        {
            EngineX.Engine.Instance().OnGUI();
        }

        Camera m_MainCamera;
        float m_fAngle = 0;
        float m_fDistance = 3.0f;
        /// <summary>
        /// Puts the camera on a circle of radius fDistance in the XZ plane at height 0, facing the
        /// origin with Y up, with fAngle in radians. For example, angle 0 and distance 3 give
        /// (0,0,3), and angle π/2 gives (3,0,0). It does nothing while m_MainCamera is null.
        /// </summary>
        void CalcCamera(float fAngle, float fDistance)
        {
            if (m_MainCamera != null)
            {
                Vector3 v = new Vector3(Mathf.Sin(fAngle) * fDistance, 0, Mathf.Cos(fAngle) * fDistance);
                m_MainCamera.transform.position = v;
                Vector3 vTarget = new Vector3(0, 0,0);
                Vector3 vUp = new Vector3(0, 1, 0);
                m_MainCamera.transform.LookAt(vTarget, vUp);
            }
        }
    }

}
