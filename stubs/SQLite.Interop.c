/* Stand-in for SQLite.Interop, System.Data.SQLite's Windows-only native part, over libsqlite3. */
#include <sqlite3.h>

static void last_rows_affected(sqlite3_context *c, int n, sqlite3_value **v)
{
    sqlite3_result_int(c, sqlite3_changes(sqlite3_context_db_handle(c)));
}

int sqlite3_open_interop(const char *file, const char *vfs, int flags, int ext, sqlite3 **db)
{
    int rc = sqlite3_open_v2(file, db, flags, vfs);
    return rc ? rc : sqlite3_create_function(*db, "last_rows_affected", 0, SQLITE_UTF8, 0, last_rows_affected, 0, 0);
}

int sqlite3_prepare_interop(sqlite3 *db, const char *sql, int n, sqlite3_stmt **s, const char **tail, int *left)
{
    int rc = sqlite3_prepare_v2(db, sql, n, s, tail);
    *left = n - (*tail - sql);
    return rc;
}

int sqlite3_close_interop(sqlite3 *db) { return sqlite3_close_v2(db); }
int sqlite3_changes_interop(sqlite3 *db) { return sqlite3_changes(db); }
int sqlite3_finalize_interop(sqlite3_stmt *s) { return sqlite3_finalize(s); }
int sqlite3_reset_interop(sqlite3_stmt *s) { return sqlite3_reset(s); }

const char *sqlite3_errmsg_interop(sqlite3 *db, int *len) { *len = -1; return sqlite3_errmsg(db); }
const char *sqlite3_column_name_interop(sqlite3_stmt *s, int i, int *len) { *len = -1; return sqlite3_column_name(s, i); }
const char *sqlite3_column_decltype_interop(sqlite3_stmt *s, int i, int *len) { *len = -1; return sqlite3_column_decltype(s, i); }
const char *sqlite3_bind_parameter_name_interop(sqlite3_stmt *s, int i, int *len) { *len = -1; return sqlite3_bind_parameter_name(s, i); }

const char *sqlite3_column_text_interop(sqlite3_stmt *s, int i, int *len)
{
    const char *p = (const char *)sqlite3_column_text(s, i);
    *len = sqlite3_column_bytes(s, i);
    return p;
}
