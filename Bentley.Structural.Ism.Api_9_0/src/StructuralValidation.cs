namespace Bentley.Structural.Ism.Api_9_0
{
} // Ism api namespace
