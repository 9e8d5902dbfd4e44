// SQL Server's application locks, which SQLite lacks: hand-written batches take and free named locks with
// APPLOCK_TEST / APPLOCK_MODE and sp_getapplock / sp_releaseapplock, keeping the result in a declared variable that
// their last SELECT reports. The SQLite stand-in runs such a batch here: it reads the leading statements of these
// shapes (DECLARE @v type [= value], IF fn(args) op value <statement> [ELSE <statement>], EXEC [@v =] proc @arg = value,
// ..., SET @v = value), answers them from locks held in this process, and leaves SQLite the last SELECT with the
// variables as parameters. A lock belongs to the session (the connection) that took it, until it frees the lock or
// closes; its resource is named within the database (file) of that connection.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;
using System.Linq;
using System.Text.RegularExpressions;

namespace Beltaro.Web
{
    public static class SqlServerAppLocks
    {
        private const string Value = @"(?:N?'(?:[^']|'')*'|@\w+|-?\d+)";
        private const RegexOptions Options = RegexOptions.IgnoreCase | RegexOptions.CultureInvariant;

        private static readonly Regex Names = new Regex(@"\b(?:APPLOCK_TEST|APPLOCK_MODE|sp_getapplock|sp_releaseapplock)\b", Options);
        private static readonly Regex Declare = new Regex(@"\G\s*DECLARE\s+@(?<name>\w+)\s+\w+(?:\s*\(\s*\w+\s*\))?(?:\s*=\s*(?<value>" + Value + "))?;?", Options);
        private static readonly Regex If = new Regex(@"\G\s*IF\s+(?<fn>\w+)\s*\((?<args>(?:\s*" + Value + @"\s*,?)*)\)\s*(?<op>=|<>|!=)\s*(?<value>" + Value + ")", Options);
        private static readonly Regex Else = new Regex(@"\G\s*ELSE\b", Options);
        private static readonly Regex Exec = new Regex(@"\G\s*EXEC(?:UTE)?\s+(?:@(?<result>\w+)\s*=\s*)?(?<proc>\w+)(?<args>(?:\s*,?\s*@\w+\s*=\s*" + Value + ")*);?", Options);
        private static readonly Regex Set = new Regex(@"\G\s*SET\s+@(?<name>\w+)\s*=\s*(?<value>" + Value + ");?", Options);
        private static readonly Regex Argument = new Regex(@"(?:@(?<name>\w+)\s*=\s*)?(?<value>" + Value + ")", Options);

        /// <summary>Holder session, lock mode and count of each resource (database file and resource name).</summary>
        private static readonly Dictionary<Tuple<string, string>, Held> Locks = new Dictionary<Tuple<string, string>, Held>();

        private sealed class Held
        {
            public DbConnection Session;
            public string Mode;
            public int Count;
        }

        /// <summary>
        /// Runs the application-lock statements that lead the command's batch and leaves it the SELECT that follows them
        /// (null for none); false when the batch is not of this kind, which leaves the command as it was.
        /// </summary>
        public static bool Run(DbCommand command, out string rest)
        {
            rest = command.CommandText;
            if (command.Connection == null || !Names.IsMatch(rest))
                return false;
            var variables = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            var text = rest;
            var at = 0;
            while (true)
            {
                Match match;
                if ((match = Declare.Match(text, at)).Success)
                {
                    variables[match.Groups["name"].Value] = match.Groups["value"].Success ? Evaluate(command, variables, match.Groups["value"].Value) : null;
                    at = match.Index + match.Length;
                }
                else if ((match = If.Match(text, at)).Success)
                {
                    var arguments = Arguments(command, variables, match.Groups["args"].Value).Select(a => a.Value).ToList();
                    var condition = Compare(Function(command, match.Groups["fn"].Value, arguments), match.Groups["op"].Value, Evaluate(command, variables, match.Groups["value"].Value));
                    at = match.Index + match.Length;
                    if (!Statement(command, variables, text, ref at, condition))
                        return false;
                    if ((match = Else.Match(text, at)).Success)
                    {
                        at = match.Index + match.Length;
                        if (!Statement(command, variables, text, ref at, !condition))
                            return false;
                    }
                }
                else if (!Statement(command, variables, text, ref at, true))
                    break;
            }
            var select = text.Substring(at).Trim();
            if (select.Length > 0 && !select.StartsWith("SELECT", StringComparison.OrdinalIgnoreCase))
                return false;
            foreach (var variable in variables.Where(v => Regex.IsMatch(select, "@" + v.Key + @"\b", RegexOptions.IgnoreCase)))
            {
                var parameter = command.CreateParameter();
                parameter.ParameterName = "@" + variable.Key;
                parameter.Value = variable.Value ?? DBNull.Value;
                command.Parameters.Add(parameter);
            }
            rest = select.Length == 0 ? null : select;
            return true;
        }

        /// <summary>An EXEC or SET statement at the position, run when it is to be; false when none stands there.</summary>
        private static bool Statement(DbCommand command, Dictionary<string, object> variables, string text, ref int at, bool run)
        {
            Match match;
            if ((match = Exec.Match(text, at)).Success)
            {
                if (run)
                {
                    var arguments = Arguments(command, variables, match.Groups["args"].Value).ToDictionary(a => a.Key, a => a.Value, StringComparer.OrdinalIgnoreCase);
                    var result = Procedure(command, match.Groups["proc"].Value, arguments);
                    if (match.Groups["result"].Success)
                        variables[match.Groups["result"].Value] = result;
                }
            }
            else if ((match = Set.Match(text, at)).Success)
            {
                if (run)
                    variables[match.Groups["name"].Value] = Evaluate(command, variables, match.Groups["value"].Value);
            }
            else
                return false;
            at = match.Index + match.Length;
            return true;
        }

        private static IEnumerable<KeyValuePair<string, object>> Arguments(DbCommand command, Dictionary<string, object> variables, string text) =>
            Argument.Matches(text).Cast<Match>().Select(m => new KeyValuePair<string, object>(m.Groups["name"].Value, Evaluate(command, variables, m.Groups["value"].Value)));

        /// <summary>A literal's value, a declared variable's or the value of the command's parameter of that name.</summary>
        private static object Evaluate(DbCommand command, Dictionary<string, object> variables, string value)
        {
            if (value.StartsWith("@"))
            {
                var name = value.Substring(1);
                if (variables.TryGetValue(name, out var variable))
                    return variable;
                var parameter = command.Parameters.Cast<DbParameter>().FirstOrDefault(p => string.Equals(p.ParameterName.TrimStart('@', ':', '$'), name, StringComparison.OrdinalIgnoreCase));
                if (parameter == null)
                    throw new ArgumentException("Must declare the scalar variable \"" + value + "\".");
                return parameter.Value is DBNull ? null : parameter.Value;
            }
            if (value.EndsWith("'"))
                return value.Substring(value.IndexOf('\'') + 1, value.Length - value.IndexOf('\'') - 2).Replace("''", "'");
            return int.Parse(value);
        }

        private static bool Compare(object left, string op, object right)
        {
            var equal = left is string || right is string
                ? string.Equals(Convert.ToString(left), Convert.ToString(right), StringComparison.OrdinalIgnoreCase)
                : Equals(left == null ? null : (object)Convert.ToInt64(left), right == null ? null : (object)Convert.ToInt64(right));
            return left != null && right != null && (op == "=" ? equal : !equal);
        }

        private static Tuple<string, string> Key(DbCommand command, object resource) =>
            Tuple.Create((SqlServerParameters.Store(command.Connection) as SQLiteConnection)?.FileName ?? command.Connection.ConnectionString, Convert.ToString(resource));

        /// <summary>
        /// APPLOCK_TEST(principal, resource, mode, owner): 1 when the session could take the lock now, else 0;
        /// APPLOCK_MODE(principal, resource, owner): the mode the session holds the lock in, or NoLock.
        /// </summary>
        private static object Function(DbCommand command, string name, IList<object> arguments)
        {
            lock (Locks)
            {
                Locks.TryGetValue(Key(command, arguments.ElementAtOrDefault(1)), out var held);
                if (name.Equals("APPLOCK_TEST", StringComparison.OrdinalIgnoreCase))
                    return held == null || held.Session == command.Connection ? 1 : 0;
                if (name.Equals("APPLOCK_MODE", StringComparison.OrdinalIgnoreCase))
                    return held != null && held.Session == command.Connection ? held.Mode : "NoLock";
            }
            throw new NotSupportedException("The SQLite stand-in has no function " + name + ".");
        }

        /// <summary>
        /// sp_getapplock: 0 when the lock is granted (again, for the session that holds it), -999 for a missing resource
        /// name; sp_releaseapplock: 0 when the session's lock is freed, -999 when the session holds none. Every mode is
        /// taken as exclusive, and a lock held by another session answers -1 (timed out) at once: the stand-in never waits
        /// (inferred from the codes the callers document; their batches test first with APPLOCK_TEST).
        /// </summary>
        private static int Procedure(DbCommand command, string name, IDictionary<string, object> arguments)
        {
            arguments.TryGetValue("Resource", out var resource);
            if (resource == null || string.IsNullOrEmpty(Convert.ToString(resource)))
                return -999;
            var key = Key(command, resource);
            var session = command.Connection;
            lock (Locks)
            {
                Locks.TryGetValue(key, out var held);
                if (name.Equals("sp_getapplock", StringComparison.OrdinalIgnoreCase))
                {
                    if (held != null && held.Session != session)
                        return -1;
                    if (held == null)
                    {
                        if (!Locks.Values.Any(h => h.Session == session))
                            session.StateChange += Closed;
                        arguments.TryGetValue("LockMode", out var mode);
                        Locks[key] = held = new Held { Session = session, Mode = Convert.ToString(mode) };
                    }
                    held.Count++;
                    return 0;
                }
                if (name.Equals("sp_releaseapplock", StringComparison.OrdinalIgnoreCase))
                {
                    if (held == null || held.Session != session)
                        return -999;
                    if (--held.Count == 0)
                        Free(session, key);
                    return 0;
                }
            }
            throw new NotSupportedException("The SQLite stand-in has no procedure " + name + ".");
        }

        /// <summary>A session's locks end with it.</summary>
        private static void Closed(object sender, StateChangeEventArgs e)
        {
            if (e.CurrentState != ConnectionState.Closed)
                return;
            lock (Locks)
                foreach (var key in Locks.Where(l => l.Value.Session == sender).Select(l => l.Key).ToList())
                    Free((DbConnection)sender, key);
        }

        private static void Free(DbConnection session, Tuple<string, string> key)
        {
            Locks.Remove(key);
            if (!Locks.Values.Any(h => h.Session == session))
                session.StateChange -= Closed;
        }
    }
}
