/*
 * Stand-in for the native report engine Reports\BaseReport.dll that ERP.ReportClass calls
 * (ShowReport / DesignReport / PrintReport(report name, report data as XML)). It renders nothing:
 * it writes the report's name, the action and the XML data it was given to
 * <program folder>/Reports/out/<report>.xml and prints one line naming that file.
 * The exe's config maps "Reports\BaseReport.dll" to this library with a <dllmap>.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdio.h>
#include <string.h>
#include <sys/stat.h>

static void write_report(const char *action, const char *name, const char *xml)
{
    Dl_info info;
    char dir[4096] = ".", path[4352], base[256];
    const char *p, *slash;

    /* The library lies in <program folder>/Reports/, so the output goes to its out/ folder. */
    if (dladdr((void *)write_report, &info) && info.dli_fname && strrchr(info.dli_fname, '/')) {
        size_t n = strrchr(info.dli_fname, '/') - info.dli_fname;
        if (n >= sizeof dir) n = sizeof dir - 1;
        memcpy(dir, info.dli_fname, n);
        dir[n] = '\0';
    }
    strncat(dir, "/out", sizeof dir - strlen(dir) - 1);
    mkdir(dir, 0755);

    /* The report name may carry a folder (either slash) and an extension. */
    slash = name;
    for (p = name; *p; p++)
        if (*p == '\\' || *p == '/') slash = p + 1;
    snprintf(base, sizeof base, "%s", slash);
    if (strrchr(base, '.')) *strrchr(base, '.') = '\0';
    snprintf(path, sizeof path, "%s/%s.xml", dir, base);

    /* The data is a whole XML document: drop its declaration to nest it. */
    if (strncmp(xml, "<?xml", 5) == 0 && strstr(xml, "?>")) xml = strstr(xml, "?>") + 2;
    FILE *f = fopen(path, "w");
    if (!f) { perror(path); return; }
    fprintf(f, "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<ReportOutput name=\"%s\" action=\"%s\">%s</ReportOutput>\n",
            base, action, xml);
    fclose(f);
    printf("BaseReport stand-in: %s %s -> %s\n", action, base, path);
    fflush(stdout);
}

void ShowReport(const char *name, const char *xml) { write_report("Show", name, xml); }
void DesignReport(const char *name, const char *xml) { write_report("Design", name, xml); }
void PrintReport(const char *name, const char *xml) { write_report("Print", name, xml); }
