/* Stand-in for the native mesh generator Bentley.Str.MeshGen.dll that 033 (ModelMeshGenerator) and
   011 (LorneRia.Meshing) call through their MeshInterop. The mesher and its licence can't be had
   here: this library exports the entry points those parts call, keeps the input each handle is
   given (points, edges, openings, embedded lines and circles, parameters) and answers every
   generation with MESHGENDLL_LICENSE_ERROR, so no mesh is ever generated and the generated counts
   stay 0. */
#include <stdlib.h>
#include <string.h>

typedef struct { int lUniqueId; double dX, dY, dZ, dNodeSizingValue; } MeshPoint;
typedef struct { int lUniqueID, lNode1, lNode2, lNumberOfElem; double dSizeNode1, dSizeNode2; int lEntityAssocID; } MeshEdge;
typedef struct { int lUniqueID; double dXc, dYc, dXp, dYp; int lNumberOfElem; double dRotationAngle; } MeshEmbeddedCircle;
typedef struct { int lUniqueID, lNode1, lNode2, lNode3, lNode4, lNode5, lNode6, lEntityAssocID; } MeshTriangle;
typedef struct { int lUniqueID, lNode1, lNode2, lNode3, lNode4, lNode5, lNode6, lNode7, lNode8, lEntityAssocID; } MeshQuad;

enum { MESHGENDLL_NO_ERROR = 0, MESHGENDLL_LICENSE_ERROR = -200 };
enum { MAX_PARAMS = 64 };

typedef struct { void *items; int count; } List;

typedef struct
{
    List points, edges, openings, lines, circles;
    int paramNames[MAX_PARAMS];
    double paramValues[MAX_PARAMS];
    int paramCount;
    int errorCode;
} MeshGenerator;

static void append(List *list, const void *items, int count, size_t size)
{
    if (count <= 0 || items == NULL)
        return;
    void *grown = realloc(list->items, (list->count + count) * size);
    if (grown == NULL)
        return;
    memcpy((char *)grown + list->count * size, items, count * size);
    list->items = grown;
    list->count += count;
}

static void setParameter(MeshGenerator *gen, int name, double value)
{
    for (int i = 0; i < gen->paramCount; i++)
        if (gen->paramNames[i] == name)
        {
            gen->paramValues[i] = value;
            return;
        }
    if (gen->paramCount < MAX_PARAMS)
    {
        gen->paramNames[gen->paramCount] = name;
        gen->paramValues[gen->paramCount++] = value;
    }
}

static void refuse(MeshGenerator *gen, int *success)
{
    gen->errorCode = MESHGENDLL_LICENSE_ERROR;
    *success = MESHGENDLL_LICENSE_ERROR;
}

void getmeshgeneratorhandle(void **handle) { *handle = calloc(1, sizeof(MeshGenerator)); }

/* Frees what the generator was given and the generator itself; a null handle frees nothing. */
void deletemeshgeneratorhandle(void **handle)
{
    MeshGenerator *gen = *handle;
    if (gen != NULL)
    {
        free(gen->points.items);
        free(gen->edges.items);
        free(gen->openings.items);
        free(gen->lines.items);
        free(gen->circles.items);
        free(gen);
    }
    *handle = NULL;
}

void setmeshpoints(MeshGenerator *gen, int *count, MeshPoint *points) { append(&gen->points, points, *count, sizeof(MeshPoint)); }
void setmeshedges(MeshGenerator *gen, int *count, MeshEdge *edges) { append(&gen->edges, edges, *count, sizeof(MeshEdge)); }
void setopenings(MeshGenerator *gen, int *count, MeshEdge *edges) { append(&gen->openings, edges, *count, sizeof(MeshEdge)); }
void setembeddedlines(MeshGenerator *gen, int *count, MeshEdge *lines) { append(&gen->lines, lines, *count, sizeof(MeshEdge)); }
void setembeddedcircles(MeshGenerator *gen, int *count, MeshEmbeddedCircle *circles) { append(&gen->circles, circles, *count, sizeof(MeshEmbeddedCircle)); }

void setmeshparameterstype1(MeshGenerator *gen, int *name, int *value) { setParameter(gen, *name, *value); }
void setmeshparameterstype2(MeshGenerator *gen, int *name, double *value) { setParameter(gen, *name, *value); }

void generatequadmesh(MeshGenerator *gen, int *success) { refuse(gen, success); }
void generatetriamesh(MeshGenerator *gen, int *success) { refuse(gen, success); }

/* Nothing is generated, so the generated points and elements are none. */
void getnumberofgeneratedmeshpoints(MeshGenerator *gen, int *count) { *count = 0; }
void getmeshpoints(MeshGenerator *gen, MeshPoint *points) {}
void getnumberofgeneratedquads(MeshGenerator *gen, int *count) { *count = 0; }
void getquadelements(MeshGenerator *gen, MeshQuad *quads) {}
void getnumberofgeneratedtriangles(MeshGenerator *gen, int *count) { *count = 0; }
void gettriangularelements(MeshGenerator *gen, MeshTriangle *triangles) {}
