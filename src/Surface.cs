/*
 * Declares contracts for a frame feed: a provider with begin, per-frame update and shutdown calls,
 * ready and stopped event subscriptions and a status. The provider hands out a frame source for
 * texture, orientation and pose queries, and a pixel source that reads an area from a flat pixel
 * buffer.
 */
using System;
using UnityEngine;

public interface IFrameProvider
{
    void SubscribeReady(EventHandler handler);
    void UnsubscribeReady(EventHandler handler);
    void SubscribeStopped(EventHandler handler);
    void UnsubscribeStopped(EventHandler handler);

    FeedStatus GetStatus();
    IPixelSource GetPixelSource();
    IFrameSource GetFrameSource();
    WebCamSettings GetSurface();

    void SetLogger(Action<string, string> callback);
    void Begin();
    void Update();
    void Shutdown();
}

public interface IFrameSource
{
    Texture GetTexture();
    int GetWidth();
    int GetHeight();

    void Capture(); //截屏
    bool IsRunning();
    bool IsFlipped();

    void Rotate();
    void Flip();
    void ResetSource();

    Color32[] Convert(Color32[] vpColor32);

    float GetBrightness();
    bool HasFace();

    Vector3 GetPosition();
    Vector3 GetRotation();

    int GetFrameCount();
}

public interface IPixelSource
{
    /// <summary>
    /// Width and height give the dimensions that go with the flat sourcePixels array.
    /// </summary>
    PixelArea ReadPixels(Color32[] sourcePixels, int width, int height);
}

public enum FeedStatus 
{
    Inactive, Active, Faulted
}
