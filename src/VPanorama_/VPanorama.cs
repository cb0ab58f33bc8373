/*
 * Holds a panorama image's file bytes in memory, raising an event only when Load or Unload
 * actually changes whether bytes are held.
 */
using System;
using System.IO;
using UnityEngine;

namespace Evvavo
{
    public class VPanorama : MonoBehaviour
    {
        public string ImagePath;
        public byte[] Image;

        public event Action PanoramaImageLoaded;
        public event Action PanoramaImageUnloaded;

        public void Load()
        {
            if (Image == null)
            {
                // A missing or unreadable file throws here, so no event fires.
                Image = File.ReadAllBytes(ImagePath);
                PanoramaImageLoaded?.Invoke();
            }
        }

        public void Unload()
        {
            if (Image != null)
            {
                Image = null;
                PanoramaImageUnloaded?.Invoke();
            }
        }
    }
}
