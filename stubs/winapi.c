/*
 * Stand-in for the Windows calls that Result and SplashScreen make (Gdi32.dll CreateRoundRectRgn
 * and DeleteObject, user32.dll ReleaseCapture and SendMessage), which have no library under Mono.
 * The exe's config maps both DLLs to this library. CreateRoundRectRgn returns a libgdiplus region,
 * the handle that Mono's Region.FromHrgn copies, and DeleteObject deletes it; ReleaseCapture and
 * SendMessage do nothing.
 */
typedef struct GpPath GpPath;
typedef struct GpRegion GpRegion;

extern int GdipCreatePath(int fillMode, GpPath **path);
extern int GdipAddPathArcI(GpPath *path, int x, int y, int width, int height, float start, float sweep);
extern int GdipClosePathFigure(GpPath *path);
extern int GdipCreateRegionPath(GpPath *path, GpRegion **region);
extern int GdipDeletePath(GpPath *path);
extern int GdipDeleteRegion(GpRegion *region);

void *CreateRoundRectRgn(int left, int top, int right, int bottom, int widthEllipse, int heightEllipse)
{
    GpPath *path = 0;
    GpRegion *region = 0;
    GdipCreatePath(0, &path);
    GdipAddPathArcI(path, left, top, widthEllipse, heightEllipse, 180, 90);
    GdipAddPathArcI(path, right - widthEllipse, top, widthEllipse, heightEllipse, 270, 90);
    GdipAddPathArcI(path, right - widthEllipse, bottom - heightEllipse, widthEllipse, heightEllipse, 0, 90);
    GdipAddPathArcI(path, left, bottom - heightEllipse, widthEllipse, heightEllipse, 90, 90);
    GdipClosePathFigure(path);
    GdipCreateRegionPath(path, &region);
    GdipDeletePath(path);
    return region;
}

int DeleteObject(void *region)
{
    return GdipDeleteRegion(region) == 0;
}

int ReleaseCapture(void)
{
    return 1;
}

int SendMessage(void *window, int message, int wParam, int lParam)
{
    return 0;
}
